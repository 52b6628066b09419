/// <summary>
/// The view model of the username dialog. Nothing refers to it by name; AppConfigurationExtensions
/// keeps it through trimming with a DynamicDependency, so that it can be created by type.
/// </summary>
internal sealed class UsernameDialogViewModel
{
}
