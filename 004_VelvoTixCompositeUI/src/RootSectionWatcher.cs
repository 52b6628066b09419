/*
 * Tracks the first root section of type `T` in the sections of the shell that belongs to an
 * `IShellAware` target. It exposes that section as an observable attached member. One watcher per
 * target and key is stored in the target's attached values and created on first access. When the
 * target's `Shell` changes, the watcher rebinds to the new shell's sections and updates `Section`.
 * Listeners are notified through a member listener collection and through `PropertyChanged`.
 */
using System.ComponentModel;
using VelvoTix.Bindings.Members;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Interfaces;
using VelvoTix.ViewModels;

namespace VelvoTix.CompositeUI;

public sealed class RootSectionWatcher<T> : NotifyPropertyChangedBase, IDisposable where T : class
{
    /// <summary>
    /// Holds listeners registered for the attached `Section` member, kept apart from ordinary
    /// `PropertyChanged` subscribers.
    /// </summary>
    private readonly MemberListenerCollection _listenerCollection;
    private readonly IShellAware _shellAware;
    /// <summary>
    /// Subscription to the current shell's sections. It is disposed whenever the shell changes or
    /// the watcher is disposed.
    /// </summary>
    private IReadOnlyObservableCollection<object?>? _bind;
    private T? _section;
    private IShell? _shell;

    public RootSectionWatcher(IShellAware shellAware)
    {
        Should.NotBeNull(shellAware, nameof(shellAware));
        _shellAware = shellAware;
        _listenerCollection = new MemberListenerCollection();
        Shell = shellAware.Shell;
        // A target that is itself an `IShell` is not subscribed to. Only other notifying targets
        // have `Shell` changes followed.
        if (shellAware is not IShell)
        {
            if (shellAware is INotifyPropertyChanged notifyPropertyChanged)
                notifyPropertyChanged.PropertyChanged += OnPropertyChanged;
        }
    }

    public T? Section
    {
        get => _section;
        set
        {
            // Setting an equal value raises nothing, so rebinding to an equivalent section does
            // not notify listeners.
            if (EqualityComparer<T?>.Default.Equals(value, _section))
                return;
            _section = value;
            // Member listeners are raised with the owner as sender before ordinary PropertyChanged
            // subscribers.
            _listenerCollection.Raise(_shellAware, CompositeUIExtensions.SectionArgs, nameof(Section));
            OnPropertyChanged(CompositeUIExtensions.SectionArgs);
        }
    }

    public IShell? Shell
    {
        get => _shell;
        private set
        {
            if (Equals(value, _shell))
                return;
            _shell = value;
            // The previous binding is released before the new one is made, so a section from an
            // old shell can no longer overwrite `Section`. A null shell leaves `_bind` null and
            // `Section` unchanged.
            _bind?.Dispose();
            // `FirstOrDefault` keeps `Section` set to the first item that the `Root<T>` selector
            // accepts. The watcher is passed as state, and the lambda writes into it.
            _bind = value?.Sections.Configure().WithState(this).For(ObservableCollectionSectionPredicate.Root<T>()).FirstOrDefault((_, v, w) => w.Section = v.Item)
                .Bind();
            OnPropertyChanged(CompositeUIExtensions.ShellArgs);
        }
    }

    /// <summary>
    /// Registers the attached member. Reads go through `Getter`, which creates the watcher on
    /// demand, and subscriptions go through `AddListener`.
    /// </summary>
    public static void AddMember(PropertyBuilder<IShellAware, T> builder, AttachedMemberProvider metadata) => builder.Getter(Getter).Observable(AddListener, null).Priority(-10001).Build(metadata);

    public static T? GetOrAdd(IShellAware target, IMemberInfo member) => GetOrAdd(target, member.Name);

    public static T? GetOrAdd(IShellAware target, string key) => GetOrAddRaw(target, key).Section;

    public static RootSectionWatcher<T> GetOrAddRaw(IShellAware target, string key)
    {
        var storage = target.AttachedValues();
        // The lookup is repeated inside `BatchUpdate` so that a watcher added between the first
        // check and the batch is reused instead of replaced.
        if (!storage.TryGet<RootSectionWatcher<T>>(key, out var value))
        {
            using (storage.BatchUpdate())
            {
                if (!storage.TryGet(key, out value))
                {
                    value = new RootSectionWatcher<T>(target);
                    storage.Set(key, value);
                }
            }
        }

        // ReSharper disable once NullableWarningSuppressionIsUsed
        return value!;
    }

    /// <summary>
    /// The member name is the storage key, so getter and listener for the same member share one
    /// watcher.
    /// </summary>
    public static ActionToken AddListener(IObservableMemberInfo member, IShellAware target, IEventListener listener, IReadOnlyMetadataContext? metadata) => GetOrAddRaw(target, member.Name).AddListener(listener);

    public ActionToken AddListener(IEventListener listener) => _listenerCollection.Add(listener, nameof(Section));

    public void Dispose()
    {
        _bind?.Dispose();
        _listenerCollection.Clear();
        ClearPropertyChangedSubscribers();
        if (_shellAware is not IShell)
        {
            if (_shellAware is INotifyPropertyChanged notifyPropertyChanged)
                notifyPropertyChanged.PropertyChanged -= OnPropertyChanged;
        }
    }

    private static T? Getter(IAccessorMemberInfo<IShellAware, T> member, IShellAware target, IReadOnlyMetadataContext? metadata) => GetOrAdd(target, member);

    /// <summary>
    /// Uses a fixed key instead of a member name, giving workflow listeners a watcher separate from
    /// any member-named one.
    /// </summary>
    internal static ActionToken AddListenerWorkflow(IObservableMemberInfo member, IShellAware target, IEventListener listener, IReadOnlyMetadataContext? metadata) => GetOrAddRaw(target, "@w#").AddListener(listener);

    /// <summary>
    /// Only a change of `Shell` matters here. Other property names are ignored.
    /// </summary>
    private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IShellAware.Shell))
            Shell = _shellAware.Shell;
    }
}
