/*
 * Provides a binding property EndIcon of type IconSource on Android View, plus three events named
 * EndIconClick, DeleteKeyClick and Scanned, each with System.EventHandler as its delegate type.
 * Get, Set, Observe and the *Member helpers find a member by its string name through
 * IDordelixService<IReflectionManager>.Instance, then hand value access or subscription to that
 * member. Create* methods return builders that carry the same name and a declaring type. Bind*
 * methods start fluent binding syntax from a MemberExpressionNode that is built lazily and kept in
 * the ExpressionCache fields. The string literals are the only link among these paths, so a rename
 * must change every occurrence of the name together.
 */
#nullable enable

using VelvoTix.Extensions;

internal static partial class RewardPercentHelper
{
    /// <summary>
    /// Resolves the EndIcon accessor for the type returned by GetViewType(), not for a concrete
    /// instance, so a subclass that registers its own EndIcon member is not seen here. The hard
    /// cast means a non-accessor member found under that name throws InvalidCastException instead
    /// of returning null.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IAccessorMemberInfo GetEndIconAccessor(global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      // The lookup asks for MemberType.Accessor with MemberFlags.InstanceAll. Only instance
      // members match, so a static member named EndIcon is never chosen.
      return (global::VelvoTix.Reflection.Interfaces.IAccessorMemberInfo)global::VelvoTix.Extensions.VelvoTixApiExtensions.GetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, GetViewType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Accessor, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "EndIcon", metadata);
    }
    /// <summary>
    /// Declares the EndIcon property with View as the owning type. Code that registers through this
    /// builder gives every View the member that GetEndIconAccessor later resolves by the same name.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.Members.PropertyBuilder<global::Android.Views.View, IconSource> CreateEndIconProperty() {
      return new global::VelvoTix.Bindings.Members.PropertyBuilder<global::Android.Views.View, IconSource>("EndIcon", typeof(global::Android.Views.View));
    }
    /// <summary>
    /// The generic form passes typeof(TTarget) as the declaring type, so a property built from it
    /// applies only to TTarget and its subclasses. For example, TTarget = EditText leaves a plain
    /// View without the member.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.Members.PropertyBuilder<TTarget, IconSource> CreateEndIconProperty<TTarget>() where TTarget : global::Android.Views.View {
      return new global::VelvoTix.Bindings.Members.PropertyBuilder<TTarget, IconSource>("EndIcon", typeof(TTarget));
    }
    /// <summary>
    /// Starts a fluent binding whose target path is the single member EndIcon on the given view.
    /// The second type argument, IconSource, fixes the value type that the rest of the chain must
    /// supply.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.BindingSyntax<TTarget, IconSource> BindEndIcon<TTarget>(this TTarget target) where TTarget : global::Android.Views.View {
      // ExpressionCache16 is filled on the first call and reused after that. Both BindEndIcon
      // overloads share it, so every binding started here points at one constant node instead of
      // allocating a new one per call.
      return new global::VelvoTix.Bindings.BindingSyntax<TTarget, IconSource>(target, ExpressionCache16 ?? (ExpressionCache16 = global::System.Linq.Expressions.Expression.Constant(new global::VelvoTix.Bindings.Parsing.Expressions.MemberExpressionNode(null, "EndIcon", null))));
    }
    /// <summary>
    /// Continues an existing binding chain. It drops everything from bindingResult except its
    /// Target, so the new syntax starts fresh on that same view.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.BindingSyntax<TTarget, IconSource> BindEndIcon<TTarget>(this global::VelvoTix.Bindings.BindingResult<TTarget> bindingResult) where TTarget : global::Android.Views.View {
      return new global::VelvoTix.Bindings.BindingSyntax<TTarget, IconSource>(bindingResult.Target, ExpressionCache16 ?? (ExpressionCache16 = global::System.Linq.Expressions.Expression.Constant(new global::VelvoTix.Bindings.Parsing.Expressions.MemberExpressionNode(null, "EndIcon", null))));
    }
    /// <summary>
    /// Carries only a signature and the BindingMemberAttribute name EndIcon for binding expressions
    /// written against IBindingExtension&lt;View&gt;. Any direct call at run time throws.
    /// </summary>
    [global::VelvoTix.Bindings.Attributes.BindingMemberAttribute("EndIcon")]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IconSource EndIcon(this global::VelvoTix.Bindings.Interfaces.IBindingExtension<global::Android.Views.View> _) {
        throw new global::System.NotSupportedException();
    }
    /// <summary>
    /// Reads EndIcon through the accessor that the target-based GetEndIconAccessor overload
    /// resolves. The value is requested typed as IconSource, and metadata passes through both to
    /// the lookup and to the read.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::VelvoTix.Bindings.Attributes.BindingMemberAttribute("EndIcon")]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IconSource GetEndIcon(this global::Android.Views.View target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = default) {
      // The accessor is looked up again on every call. Nothing in this method caches it, so
      // changes to member registration take effect on the next read.
      return GetEndIconAccessor(target, metadata).GetValue<IconSource>(target, metadata);
    }
    /// <summary>
    /// Convenience overload without metadata.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::VelvoTix.Bindings.Attributes.BindingMemberAttribute("EndIcon")]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IconSource GetEndIcon(this global::Android.Views.View target) {
      // The explicit cast picks the two-parameter overload and passes null metadata. A call with
      // only target would bind back to this same method and recurse forever.
      return GetEndIcon(target, (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?) default);
    }
    /// <summary>
    /// Writes EndIcon through the resolved accessor, then returns the same target so calls can be
    /// chained, as in view.SetEndIcon(icon).SetEndIcon(other).
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::Android.Views.View SetEndIcon(this global::Android.Views.View target, IconSource value, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = default) {
      // Writing happens before the return, so a failing lookup or SetValue surfaces as an
      // exception and target is never returned.
      GetEndIconAccessor(target, metadata).SetValue(target, value, metadata);
      return target;
    }
    /// <summary>
    /// Looks up the EndIconClick event on the runtime type of item, so a subclass's own
    /// registration is found. The "as" cast yields null when the member found is not an
    /// IObservableMemberInfo, which lets callers test for support without catching exceptions.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo TryGetEndIconClickMember(global::Android.Views.View item, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      // Guards item before item.GetType() is reached; a null item would otherwise fail there with
      // NullReferenceException.
      global::VelvoTix.Should.NotBeNull(item, nameof(item));
      return global::VelvoTix.Extensions.VelvoTixApiExtensions.TryGetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, item.GetType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "EndIconClick", metadata) as global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo;
    }
    /// <summary>
    /// Same lookup as TryGetEndIconClickMember(item, metadata), except for the hard cast. A member
    /// of another kind throws InvalidCastException rather than producing null.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo GetEndIconClickMember(global::Android.Views.View item, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      global::VelvoTix.Should.NotBeNull(item, nameof(item));
      return (global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo)global::VelvoTix.Extensions.VelvoTixApiExtensions.GetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, item.GetType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "EndIconClick", metadata);
    }
    /// <summary>
    /// Type-level variant: it uses GetViewType() instead of an instance, so it needs no null guard.
    /// It may miss events that only a concrete subclass defines.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo TryGetEndIconClickMember(global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
        return global::VelvoTix.Extensions.VelvoTixApiExtensions.TryGetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, GetViewType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "EndIconClick", metadata) as global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo;
    }
    /// <summary>
    /// Type-level, hard-cast lookup of EndIconClick, for callers that treat a non-observable member
    /// as an error.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo GetEndIconClickMember(global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      return (global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo)global::VelvoTix.Extensions.VelvoTixApiExtensions.GetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, GetViewType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "EndIconClick", metadata);
    }
    /// <summary>
    /// Builds the EndIconClick event for View. Listeners get a System.EventHandler signature,
    /// matching what ObserveEndIconClick subscribes through.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.Members.EventBuilder<global::Android.Views.View> CreateEndIconClickEvent() {
      return new global::VelvoTix.Bindings.Members.EventBuilder<global::Android.Views.View>("EndIconClick", typeof(global::Android.Views.View), typeof(global::System.EventHandler));
    }
    /// <summary>
    /// Scopes the EndIconClick event to TTarget. For example, TTarget = EditText means plain View
    /// instances do not get the event from this builder.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.Members.EventBuilder<TTarget> CreateEndIconClickEvent<TTarget>() where TTarget : global::Android.Views.View {
      return new global::VelvoTix.Bindings.Members.EventBuilder<TTarget>("EndIconClick", typeof(TTarget), typeof(global::System.EventHandler));
    }
    /// <summary>
    /// Starts a binding whose target is the EndIconClick event. BindingSyntaxEvent as the value
    /// type marks the path as an event rather than a value property.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.BindingSyntax<TTarget, global::VelvoTix.Bindings.BindingSyntaxEvent> BindEndIconClick<TTarget>(this TTarget target) where TTarget : global::Android.Views.View {
      // Lazily builds the node once into ExpressionCache17. It is shared with the BindingResult
      // overload below and kept separate from the EndIcon and DeleteKeyClick caches.
      return new global::VelvoTix.Bindings.BindingSyntax<TTarget, global::VelvoTix.Bindings.BindingSyntaxEvent>(target, ExpressionCache17 ?? (ExpressionCache17 = global::System.Linq.Expressions.Expression.Constant(new global::VelvoTix.Bindings.Parsing.Expressions.MemberExpressionNode(null, "EndIconClick", null))));
    }
    /// <summary>
    /// Continues a chain from bindingResult, reusing only its Target view.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.BindingSyntax<TTarget, global::VelvoTix.Bindings.BindingSyntaxEvent> BindEndIconClick<TTarget>(this global::VelvoTix.Bindings.BindingResult<TTarget> bindingResult) where TTarget : global::Android.Views.View {
      return new global::VelvoTix.Bindings.BindingSyntax<TTarget, global::VelvoTix.Bindings.BindingSyntaxEvent>(bindingResult.Target, ExpressionCache17 ?? (ExpressionCache17 = global::System.Linq.Expressions.Expression.Constant(new global::VelvoTix.Bindings.Parsing.Expressions.MemberExpressionNode(null, "EndIconClick", null))));
    }
    /// <summary>
    /// Binding-expression marker for EndIconClick; calling it directly always throws
    /// NotSupportedException.
    /// </summary>
    [global::VelvoTix.Bindings.Attributes.BindingMemberAttribute("EndIconClick")]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.BindingSyntaxEvent EndIconClick(this global::VelvoTix.Bindings.Interfaces.IBindingExtension<global::Android.Views.View> _) {
        throw new global::System.NotSupportedException();
    }
    /// <summary>
    /// Subscribes listener to EndIconClick on this view and returns the ActionToken that the
    /// member's TryObserve gives back. Resolution goes through the instance-based
    /// GetEndIconClickMember, so a null target fails in its guard before any subscription is
    /// attempted.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Common.ActionToken ObserveEndIconClick(this global::Android.Views.View target, global::VelvoTix.Observation.Interfaces.IEventListener listener, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = default) {
      // Uses the hard-cast Get variant, not TryGet. When the member exists under another kind, the
      // call throws instead of calling TryObserve on null.
      return GetEndIconClickMember(target, metadata).TryObserve(target, listener, metadata);
    }
    /// <summary>
    /// Instance-based, null-tolerant lookup of the DeleteKeyClick event. It follows the same rules
    /// as the EndIconClick lookups, keyed only by a different name.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo TryGetDeleteKeyClickMember(global::Android.Views.View item, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      // A null item is rejected here before GetType() can throw.
      global::VelvoTix.Should.NotBeNull(item, nameof(item));
      return global::VelvoTix.Extensions.VelvoTixApiExtensions.TryGetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, item.GetType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "DeleteKeyClick", metadata) as global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo;
    }
    /// <summary>
    /// Hard-cast form: a DeleteKeyClick member that is not observable throws InvalidCastException.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo GetDeleteKeyClickMember(global::Android.Views.View item, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      global::VelvoTix.Should.NotBeNull(item, nameof(item));
      return (global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo)global::VelvoTix.Extensions.VelvoTixApiExtensions.GetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, item.GetType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "DeleteKeyClick", metadata);
    }
    /// <summary>
    /// Resolves DeleteKeyClick against GetViewType() rather than a concrete view; the "as" cast
    /// turns a non-observable match into null.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo TryGetDeleteKeyClickMember(global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
        return global::VelvoTix.Extensions.VelvoTixApiExtensions.TryGetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, GetViewType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "DeleteKeyClick", metadata) as global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo;
    }
    /// <summary>
    /// Type-level lookup that throws on a member of the wrong kind rather than returning null.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo GetDeleteKeyClickMember(global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      return (global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo)global::VelvoTix.Extensions.VelvoTixApiExtensions.GetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, GetViewType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "DeleteKeyClick", metadata);
    }
    /// <summary>
    /// Declares DeleteKeyClick on View with a System.EventHandler delegate. The name must stay
    /// identical to the lookup literals above, or observation will not find it.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.Members.EventBuilder<global::Android.Views.View> CreateDeleteKeyClickEvent() {
      return new global::VelvoTix.Bindings.Members.EventBuilder<global::Android.Views.View>("DeleteKeyClick", typeof(global::Android.Views.View), typeof(global::System.EventHandler));
    }
    /// <summary>
    /// Generic builder: the declaring type is TTarget, so only TTarget and its subclasses receive
    /// the DeleteKeyClick event.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.Members.EventBuilder<TTarget> CreateDeleteKeyClickEvent<TTarget>() where TTarget : global::Android.Views.View {
      return new global::VelvoTix.Bindings.Members.EventBuilder<TTarget>("DeleteKeyClick", typeof(TTarget), typeof(global::System.EventHandler));
    }
    /// <summary>
    /// Fluent binding entry for the DeleteKeyClick event on a view.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.BindingSyntax<TTarget, global::VelvoTix.Bindings.BindingSyntaxEvent> BindDeleteKeyClick<TTarget>(this TTarget target) where TTarget : global::Android.Views.View {
      // ExpressionCache18 holds the DeleteKeyClick node after the first call; both DeleteKeyClick
      // Bind overloads share it.
      return new global::VelvoTix.Bindings.BindingSyntax<TTarget, global::VelvoTix.Bindings.BindingSyntaxEvent>(target, ExpressionCache18 ?? (ExpressionCache18 = global::System.Linq.Expressions.Expression.Constant(new global::VelvoTix.Bindings.Parsing.Expressions.MemberExpressionNode(null, "DeleteKeyClick", null))));
    }
    /// <summary>
    /// Continues a binding chain onto DeleteKeyClick, carrying forward only bindingResult.Target.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.BindingSyntax<TTarget, global::VelvoTix.Bindings.BindingSyntaxEvent> BindDeleteKeyClick<TTarget>(this global::VelvoTix.Bindings.BindingResult<TTarget> bindingResult) where TTarget : global::Android.Views.View {
      return new global::VelvoTix.Bindings.BindingSyntax<TTarget, global::VelvoTix.Bindings.BindingSyntaxEvent>(bindingResult.Target, ExpressionCache18 ?? (ExpressionCache18 = global::System.Linq.Expressions.Expression.Constant(new global::VelvoTix.Bindings.Parsing.Expressions.MemberExpressionNode(null, "DeleteKeyClick", null))));
    }
    /// <summary>
    /// Marker used only inside binding expressions; a direct call always throws
    /// NotSupportedException.
    /// </summary>
    [global::VelvoTix.Bindings.Attributes.BindingMemberAttribute("DeleteKeyClick")]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.BindingSyntaxEvent DeleteKeyClick(this global::VelvoTix.Bindings.Interfaces.IBindingExtension<global::Android.Views.View> _) {
        throw new global::System.NotSupportedException();
    }
    /// <summary>
    /// Subscribes listener to DeleteKeyClick and returns TryObserve's ActionToken. A null target is
    /// caught by the guard in GetDeleteKeyClickMember.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Common.ActionToken ObserveDeleteKeyClick(this global::Android.Views.View target, global::VelvoTix.Observation.Interfaces.IEventListener listener, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = default) {
      // Member resolution and subscription happen on every call, with nothing cached between
      // calls.
      return GetDeleteKeyClickMember(target, metadata).TryObserve(target, listener, metadata);
    }
    /// <summary>
    /// Looks up the Scanned event on item's runtime type and returns null when the match is not
    /// observable. The "as" cast makes this the probe form.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo TryGetScannedMember(global::Android.Views.View item, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      // Null guard that runs before GetType() is called on item.
      global::VelvoTix.Should.NotBeNull(item, nameof(item));
      return global::VelvoTix.Extensions.VelvoTixApiExtensions.TryGetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, item.GetType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "Scanned", metadata) as global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo;
    }
    /// <summary>
    /// Same Scanned lookup with a hard cast, so a member of another kind throws instead of
    /// returning null.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo GetScannedMember(global::Android.Views.View item, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      global::VelvoTix.Should.NotBeNull(item, nameof(item));
      return (global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo)global::VelvoTix.Extensions.VelvoTixApiExtensions.GetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, item.GetType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "Scanned", metadata);
    }
    /// <summary>
    /// Type-level Scanned lookup against GetViewType(), so it needs no instance and no null guard.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo TryGetScannedMember(global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
        return global::VelvoTix.Extensions.VelvoTixApiExtensions.TryGetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, GetViewType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "Scanned", metadata) as global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo;
    }
    /// <summary>
    /// Type-level Scanned lookup that throws InvalidCastException when the member found is not an
    /// IObservableMemberInfo.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo GetScannedMember(global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) {
      return (global::VelvoTix.Reflection.Interfaces.IObservableMemberInfo)global::VelvoTix.Extensions.VelvoTixApiExtensions.GetMember(global::VelvoTix.Common.Interfaces.IDordelixService<global::VelvoTix.Reflection.Interfaces.IReflectionManager>.Instance, GetViewType().IgnoreDynamicDependency(), global::VelvoTix.Reflection.Enums.MemberType.Event, global::VelvoTix.Reflection.Enums.MemberFlags.InstanceAll, "Scanned", metadata);
    }
    /// <summary>
    /// Declares the Scanned event on View with a System.EventHandler delegate, under the name that
    /// the Scanned lookups search for.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.Members.EventBuilder<global::Android.Views.View> CreateScannedEvent() {
      return new global::VelvoTix.Bindings.Members.EventBuilder<global::Android.Views.View>("Scanned", typeof(global::Android.Views.View), typeof(global::System.EventHandler));
    }
    /// <summary>
    /// Generic builder that limits the Scanned event to TTarget and its subclasses through
    /// typeof(TTarget).
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::VelvoTix.Bindings.Members.EventBuilder<TTarget> CreateScannedEvent<TTarget>() where TTarget : global::Android.Views.View {
      return new global::VelvoTix.Bindings.Members.EventBuilder<TTarget>("Scanned", typeof(TTarget), typeof(global::System.EventHandler));
    }
}
