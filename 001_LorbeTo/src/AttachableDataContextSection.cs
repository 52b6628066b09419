/*
 * Wraps a data-context object as a section whose attached state can be observed. IsAttached stores
 * a flag and raises PropertyChanged only when the value actually changes. The event's subscribers
 * are kept in one delegate field that is updated without locks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using VelvoTix.CompositeUI.Sections;

internal sealed class AttachableDataContextSection : DataContextWrapperSectionBase, IAttachableSection, INotifyPropertyChanged
{
    private PropertyChangedEventHandler? _propertyChanged;
    private bool _isAttached;
    
    /// <summary>
    /// Keeps this type's public properties, events and interface implementations when trimming, so
    /// they remain reachable through reflection.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicEvents | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces, typeof(AttachableDataContextSection))]
    public AttachableDataContextSection(object obj)
        : base(obj)
    {
    }

    public event PropertyChangedEventHandler? PropertyChanged
    {
        add
        {
            // Compare-and-swap loop: if another thread changed the field between the read and the
            // exchange, CompareExchange returns that newer delegate and the combine is retried on
            // it, so no concurrent subscription is lost.
            PropertyChangedEventHandler? handler = _propertyChanged;
            PropertyChangedEventHandler? comparand;
            do
            {
                comparand = handler;
                var newHandler = (PropertyChangedEventHandler?)Delegate.Combine(comparand, value);
                handler = Interlocked.CompareExchange(ref _propertyChanged, newHandler, comparand);
            } while (!ReferenceEquals(handler, comparand));
        }
        remove
        {
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // subscribed leaves the list as it was.
            PropertyChangedEventHandler? handler = _propertyChanged;
            PropertyChangedEventHandler? comparand;
            do
            {
                comparand = handler;
                var newHandler = (PropertyChangedEventHandler?)Delegate.Remove(comparand, value);
                handler = Interlocked.CompareExchange(ref _propertyChanged, newHandler, comparand);
            } while (!ReferenceEquals(handler, comparand));
        }
    }

    public bool IsAttached
    {
        get => _isAttached;
        set
        {
            if (_isAttached == value)
                return;

            _isAttached = value;
            RaisePropertyChanged("IsAttached");
        }
    }

    private void RaisePropertyChanged(string propertyName) => _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
