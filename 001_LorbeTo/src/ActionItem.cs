/// <summary>
/// One value of an action section (ActionSectionApiRequest.Values); no file reads a member of it.
/// </summary>
internal sealed class ActionItem
{
}
