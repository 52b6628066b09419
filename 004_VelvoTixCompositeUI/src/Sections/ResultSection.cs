/*
 * Section carrying a settable optional result of type T.
 */
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class ResultSection<T> : IHasResult<Optional<T>>, ISuppressAppErrorsListenerSection
{
    public Optional<T> Result { get; set; }
}
