/// <summary>
/// Request holding one string Value, typed for an ApiOwner with a ValueTask&lt;bool&gt; result.
/// </summary>
internal sealed class StringApiRequest : ApiRequestBase2, VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, StringApiRequest, ValueTask<bool>>
{
    public readonly string Value;

    public StringApiRequest(string value)
    {
        Value = value;
    }
}
