using VelvoTix.Common.Interfaces;

/// <summary>
/// An item shown with a name and an icon.
/// </summary>
internal interface IHasDisplayInfo : IHasName, IDisplayable
{
}
