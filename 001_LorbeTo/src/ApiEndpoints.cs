/// <summary>
/// The API endpoint configuration that RequestJsonContext is declared for
/// ([JsonSerializable(typeof(ApiEndpoints))]); the first commit describes none of its members.
/// </summary>
internal sealed class ApiEndpoints
{
}
