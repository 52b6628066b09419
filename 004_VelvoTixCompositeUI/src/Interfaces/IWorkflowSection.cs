/*
 * A workflow section that exposes optional back, next and complete commands, each null unless an
 * implementer supplies one.
 */
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface IWorkflowSection : ISection
{
    public ICompositeCommand? GoBackCommand => default;

    public ICompositeCommand? GoNextCommand => default;

    public ICompositeCommand? CompleteCommand => default;
}
