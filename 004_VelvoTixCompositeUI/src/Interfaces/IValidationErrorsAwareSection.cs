/*
 * Invisible root section with change notification that reports whether validation is running,
 * whether errors exist, and the errors as an observable collection.
 */
using System.ComponentModel;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Validation;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IValidationErrorsAwareSection : INotifyPropertyChanged, IRootSection, IInvisibleSection
    {
        bool IsValidating { get; }

        bool HasErrors { get; }

        IReadOnlyObservableCollection<ValidationErrorInfoRef> Errors { get; }
    }
}
