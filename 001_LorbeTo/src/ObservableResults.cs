using System.Reactive.Linq;

/// <summary>
/// Observables of fixed answers that handlers hand out.
/// </summary>
internal static partial class ObservableResults
{
    /// <summary>No value at all: a conversion that has no rate.</summary>
    public static readonly IObservable<decimal?> Empty = Observable.Empty<decimal?>();

    /// <summary>The rate 1: a currency converted to itself.</summary>
    public static readonly IObservable<decimal?> One = Observable.Return<decimal?>(decimal.One);
}
