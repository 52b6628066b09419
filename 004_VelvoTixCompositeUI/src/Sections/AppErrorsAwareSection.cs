/*
 * Collects the app errors of every section in the shell it is attached to and exposes them as one
 * observable set, compared by reference. Attaching binds to the shell's sections, skipping those
 * wrapped as ISuppressAppErrorsListenerSection. Each tracked section registers this object as its
 * error listener and seeds the set with that section's current errors. Unregistering removes those
 * errors again. OnAdded and OnRemoved keep the set current afterwards.
 */
using System.Collections.Generic;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Sections
{
    public sealed class AppErrorsAwareSection : RootSectionBase, IAppErrorsAwareSection, IAppErrorListener
    {
        private readonly ObservableSet<IAppErrorInfo> _errors = new(ReferenceEqualityComparer.Instance);

        private ITrackerCollectionDecorator<object, object>? _trackedItems;
        private IReadOnlyObservableCollection<object>? _bind;

        public AppErrorsAwareSection()
        {
        }

        public IReadOnlyObservableCollection<IAppErrorInfo> Errors => _errors;

        /// <summary>
        /// The error is added first, then taken out again if its source is not among the sections
        /// the tracker holds right now.
        /// </summary>
        public void OnAdded(IAppErrorInfo? error, IReadOnlyMetadataContext? metadata)
        {
            _errors.Add(error!, true);
            if (!Contains(error!.Source))
                _errors.Remove(error);
        }

        public void OnRemoved(IAppErrorInfo? error, IReadOnlyMetadataContext? metadata)
        {
            _errors.Remove(error!);
        }

        public void OnAttached(IShell shell)
        {
            // Attaching twice without a detach in between throws, because only one binding and
            // tracker can exist at a time.
            if (_bind != null)
                ExceptionManager.ThrowObjectInitialized(this);
            _bind = shell.Sections
                .Configure()
                .For<object>(o => !o.IsWrapped<ISuppressAppErrorsListenerSection>() ? Optional.Get(o.Unwrap<object>()) : default)
                .WithState(this)
                .TrackItems(Register, Unregister)
                .GetComponent<ITrackerCollectionDecorator<object, object>>(out _trackedItems)
                .Bind();
        }

        public void OnDetached(IShell shell)
        {
            _bind?.Dispose();
            // Clearing the field lets a later OnAttached bind again.
            _bind = null;
        }

        public void Dispose()
        {
            _errors.Dispose();
        }

        private static void Register(object section, AppErrorsAwareSection state)
        {
            // Errors are copied only when the application accepts the registration; a false result
            // leaves the set untouched.
            if (!IDordelixService<IDordelixApplication>.Instance.RegisterAppErrorListener(section, state))
                return;

            using var errors = IDordelixService<IDordelixApplication>.Instance.GetAppErrors(section);
            // Batching is used only for two or more errors, so a single add raises its change
            // directly.
            using var token = errors.Count > 1 ? state._errors.BatchUpdate() : default;
            foreach (var error in errors)
                state._errors.Add(error, true);
        }

        private static void Unregister(object section, AppErrorsAwareSection state)
        {
            if (!IDordelixService<IDordelixApplication>.Instance.UnregisterAppErrorListener(section, state))
                return;

            using var errors = IDordelixService<IDordelixApplication>.Instance.GetAppErrors(section);
            using var token = errors.Count > 1 ? state._errors.BatchUpdate() : default;
            foreach (var error in errors)
                state._errors.Remove(error);
        }

        private bool Contains(object? source)
        {
            // The binding's lock keeps the tracker from changing during the lookup; with no
            // binding, the result is false.
            using var l = _bind?.Lock();
            return _trackedItems is { } i && i.ContainsKey(source);
        }
    }
}
