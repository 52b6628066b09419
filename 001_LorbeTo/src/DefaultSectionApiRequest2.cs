/// <summary>
/// Stateless singleton section request that always returns the default section settings.
/// </summary>
internal sealed class DefaultSectionApiRequest2 : VelvoTix.CompositeUI.Interfaces.ISectionApiRequest<DefaultSectionApiRequest2, VelvoTix.Common.Unit>, VelvoTix.CompositeUI.Interfaces.ISectionApiRequest, VelvoTix.Api.Interfaces.IApiRequestBase, VelvoTix.Api.Interfaces.IAsyncApiRequestBase, IRequestMarker
{
    public static readonly DefaultSectionApiRequest2 Instance;

    private DefaultSectionApiRequest2() { }

    static DefaultSectionApiRequest2()
    {
        Instance = new();
    }

    /// <summary>
    /// A fresh settings object is fetched from CreateDefault on each read and is not cached here.
    /// </summary>
    public SectionSettings Section =>
        SectionSettings.CreateDefault();

    SectionSettings? IRequestMarker.bkyb => Section;

    [System.Runtime.CompilerServices.SpecialName]
    public bool CanCancel()
    {
        return true;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public bool IsPopup()
    {
        return true;
    }
}
