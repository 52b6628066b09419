using VelvoTix.Api.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.GetResultAsync and TryGetResultAsync: the TResult of an
/// address, read from a source.
/// </summary>
internal sealed class ResultQuery<TResult> : IApiRequestBase<Wallet, ResultQuery<TResult>, ValueTask<TResult>>
{
    public ResultQuery(Address address, ResultSource<TResult> source)
    {
        Address = address;
        Source = source;
    }

    public Address Address { get; }

    public ResultSource<TResult> Source { get; }
}
