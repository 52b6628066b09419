using VelvoTix;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionCommandsRequest : ISectionApiRequest<SectionCommandsRequest, Unit>
{
    #region Constructors and destructors

    public SectionCommandsRequest(ICompositeCommand command, ICompositeCommand? secondaryCommand)
    {
        Should.NotBeNull(command);
        PrimaryCommand = command;
        SecondaryCommand = secondaryCommand;
    }

    #endregion

    #region Properties

    public ICompositeCommand PrimaryCommand { get; }

    public ICompositeCommand? SecondaryCommand { get; }

    #endregion
}
