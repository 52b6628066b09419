/// <summary>
/// The body a modal message request carries (ModalMessageRequest.Content), beside its title and
/// message; no file reads its parts.
/// </summary>
internal sealed class MessageContent
{
}
