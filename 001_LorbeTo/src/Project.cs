using VelvoTix.Common.Interfaces;

/// <summary>
/// A project listed in sections.
/// </summary>
internal interface Project : IDecorable<Project>, IWrapper<object>, SectionItem3
{
}
