using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Base of a section request whose section answers with a T (a picker answers with the picked
/// item). Opening, invoking and building the sections request come from 004's
/// ISectionApiRequest&lt;TRequest, TResult&gt; defaults, with this base as TRequest.
/// </summary>
internal abstract class BasicSectionApiRequest<T> : ISectionApiRequest<BasicSectionApiRequest<T>, T>
{
}
