using VelvoTix.Common.Interfaces;

/// <summary>
/// The app's visual theme that sections are drawn in: light or dark, with its colour values. A
/// theme is its own decorable model, as the app's other decorable values are.
/// </summary>
internal interface SectionOwner : IDecorable<SectionOwner>, IWrapper<object>
{
    bool IsDark();

    IDecorable<SectionOwner> IDecorable<SectionOwner>.Model => this;

    object IWrapper<object>.Target => this;
}
