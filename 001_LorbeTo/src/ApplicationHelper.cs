using System.Reactive.Linq;

/// <summary>
/// Helpers the app's handlers share on the application and its observables.
/// </summary>
internal static class ApplicationHelper
{
    /// <summary>
    /// The values of source, then those of the observables gathered so far; source alone when
    /// nothing was gathered yet.
    /// </summary>
    public static IObservable<T> Concat<T>(IObservable<T> source, IObservable<T>? collection) =>
        collection == null ? source : source.Concat(collection);
}
