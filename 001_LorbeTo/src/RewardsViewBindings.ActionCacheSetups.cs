/*
 * Holds callbacks, with no fields or shared state, that are handed over from elsewhere in
 * RewardsViewBindings. They come in four kinds. Binding-builder configurators take an
 * IBindingBuilderContext and call Weak(true), sometimes chaining one more setting. View setters
 * pass a value, as given or negated, to an IconBinder method. Parameter resolvers read a member
 * from the view's typed data context. Small predicates turn bound values into bools. Many members
 * share the same body under different names, so changing one never changes its twins.
 */
using Android.Views;
using LorbeTo.Localization;
using VelvoTix.Android.Members;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class RewardsViewBindings
{
    private sealed partial class ActionCache
    {
        /// <summary>
        /// Configures the builder by calling Weak(true) and nothing else. Every numbered
        /// WeakBindingSetup method in this class has this same body, so any one can be swapped for
        /// another without a change in behaviour.
        /// </summary>
        internal void WeakBindingSetup001(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup002(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup003(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup004(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Negates the bound flag before forwarding it. For example, a source value of true reaches
        /// SetEnabled as false and disables the view, while false enables it.
        /// </summary>
        internal void ViewEnabledInverted(View view, bool value)
        {
            IconBinder.SetEnabled(view, !value);
        }

        internal void WeakBindingSetup005(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Unlike the lettered icon setters, which call the four-argument SetIcon with null options
        /// and false, this one uses the three-argument overload with true as its last argument. So
        /// it cannot be swapped for ViewKeySetter or its siblings.
        /// </summary>
        internal void ViewKeyBound(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, true);
        }

        internal void WeakBindingSetup006(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup007(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup008(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Forwards the flag unchanged, in contrast to ViewEnabledInverted. ViewBoolSetterB, C and
        /// D follow the same pattern, each with its own IconBinder method.
        /// </summary>
        internal void ViewBoolSetterA(View view, bool value)
        {
            IconBinder.SetBoolA(view, value);
        }

        internal void WeakBindingSetup009(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup010(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup011(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewBoolSetterB(View view, bool value)
        {
            IconBinder.SetBoolB(view, value);
        }

        internal void WeakBindingSetup012(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Reads Parameter from the view's ActionItemViewModel2 data context. The binding,
        /// extension and metadata arguments only satisfy the resolver signature and are not read.
        /// When DataContext&lt;ActionItemViewModel2&gt;() yields null, the null-conditional access
        /// returns null instead of throwing, so the binding gets a null parameter.
        /// </summary>
        internal object ResolveParameterHk(IBinding binding, View view, IDataContextBindingExtension<ActionItemViewModel2> extension, IReadOnlyMetadataContext metadata)
        {
            return view.DataContext<ActionItemViewModel2>()?.Parameter;
        }

        /// <summary>
        /// Chains ToggleEnabled(true) onto the result of Weak(true), so this binding gets both
        /// settings where the numbered setups get only the weak one.
        /// </summary>
        internal void EnableToggledWeakBinding(IBindingBuilderContext context)
        {
            context.Weak(true).ToggleEnabled(true);
        }

        internal void ViewStateSetter(View view, StyleValue style)
        {
            IconBinder.SetStyle(view, style);
        }

        /// <summary>
        /// Passes null for the load options and false for the flag. ViewKeySetterB through
        /// ViewKeySetterL have exactly this body, so they behave the same for the same icon.
        /// </summary>
        internal void ViewKeySetter(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup013(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterB(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup014(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Forwards the options it receives instead of null, so the caller decides how the icon is
        /// loaded. The trailing flag stays false, as in the other four-argument icon setters.
        /// </summary>
        internal void ViewKeySetterWithOptions(View view, IconSource icon, IconLoadOptions options)
        {
            IconBinder.SetIcon(view, icon, options, false);
        }

        /// <summary>
        /// Follows the same pattern as ResolveParameterHk but reads Parameter from a ToolbarButton
        /// data context. A view without such a context gives null rather than an exception.
        /// </summary>
        internal object ResolveParameterAmo(IBinding binding, View view, IDataContextBindingExtension<ToolbarButton> extension, IReadOnlyMetadataContext metadata)
        {
            return view.DataContext<ToolbarButton>()?.Parameter;
        }

        internal void WeakBindingSetup015(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup016(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup017(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup018(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup019(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup020(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterC(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void ViewLocalizedText(View view, LocalizedString text, LocalizedString fallback)
        {
            IconBinder.SetLocalizedText(view, text, fallback);
        }

        internal void WeakBindingSetup021(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup022(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Returns whatever IconBinder.ResolveTarget produces for the source with false as its
        /// flag. The result is typed as object, so callers must cast it to the type they expect.
        /// </summary>
        internal object ResolveViewTarget(ObjectSource source)
        {
            return IconBinder.ResolveTarget(source, false);
        }

        internal void WeakBindingSetup023(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup024(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Applies TwoWay to what Weak(true) returns, in one chain. TwoWayWeakBindingB through
        /// TwoWayWeakBindingE have the same body.
        /// </summary>
        internal void TwoWayWeakBindingA(IBindingBuilderContext context)
        {
            context.Weak(true).TwoWay();
        }

        internal void WeakBindingSetup025(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup026(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup027(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup028(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup029(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup030(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup031(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup032(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Chains OneWayToSource after Weak(true). It is the only configurator here that sets this
        /// mode, so it is not interchangeable with the TwoWay variants.
        /// </summary>
        internal void OneWayToSourceWeakBinding(IBindingBuilderContext context)
        {
            context.Weak(true).OneWayToSource();
        }

        internal void WeakBindingSetup033(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup034(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup035(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup036(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup037(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup038(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup039(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup040(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterD(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup041(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup042(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup043(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup044(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterE(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup045(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterF(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        /// <summary>
        /// Checks only for a null reference, and no property of the icon is inspected. Because it
        /// uses != rather than the is-null pattern, any equality operator declared by IconSource
        /// takes part in the check. IsKeyPresentB has the same body.
        /// </summary>
        internal bool IsKeyPresent(IconSource icon)
        {
            return icon != null;
        }

        /// <summary>
        /// Adds Optional(true) to the weak setting in the same chain, so this binding differs from
        /// the numbered setups in one extra option.
        /// </summary>
        internal void OptionalWeakBinding(IBindingBuilderContext context)
        {
            context.Weak(true).Optional(true);
        }

        internal void WeakBindingSetup046(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup047(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Uses the non-short-circuit | on two plain bools, giving true when either input is true.
        /// For example, (false, true) gives true and (false, false) gives false.
        /// </summary>
        internal bool CombineFlags(bool first, bool second)
        {
            return first | second;
        }

        internal void WeakBindingSetup048(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup049(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup050(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup051(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Reads Parameter from a DataContextParameterBud data context. As with the other
        /// resolvers, a missing context of that type yields null through the null-conditional
        /// access.
        /// </summary>
        internal object ResolveParameterBud(IBinding binding, View view, IDataContextBindingExtension<DataContextParameterBud> extension, IReadOnlyMetadataContext metadata)
        {
            return view.DataContext<DataContextParameterBud>()?.Parameter;
        }

        internal void WeakBindingSetup052(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewBoolSetterC(View view, bool value)
        {
            IconBinder.SetBoolC(view, value);
        }

        /// <summary>
        /// Passes alignment and the flag through untouched, in that order, to SetTextAlignment.
        /// </summary>
        internal void ViewSelectorKeySetter(View view, TextAlignmentValue alignment, bool value)
        {
            IconBinder.SetTextAlignment(view, alignment, value);
        }

        internal void WeakBindingSetup053(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup054(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup055(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewBoolSetterD(View view, bool value)
        {
            IconBinder.SetBoolD(view, value);
        }

        internal void WeakBindingSetup056(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void TwoWayWeakBindingB(IBindingBuilderContext context)
        {
            context.Weak(true).TwoWay();
        }

        internal void WeakBindingSetup057(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Works out the selection by asking section.IsSelected(item) at the moment of the call, so
        /// the result reflects the section's state right then. ViewSelectedStateB makes the same
        /// query but forwards to SetSelected, so the two differ only in which IconBinder method
        /// receives the flag.
        /// </summary>
        internal void ViewSelectedState(View view, ISelectorSection section, object item)
        {
            IconBinder.SetSelectionState(view, section.IsSelected(item));
        }

        internal void WeakBindingSetup058(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewSelectedStateB(View view, ISelectorSection section, object item)
        {
            IconBinder.SetSelected(view, section.IsSelected(item));
        }

        internal void WeakBindingSetup059(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Hands the CommandTarget to SetCommandTarget exactly as received, with no null check.
        /// </summary>
        internal void ViewItemsSourceSetter(View view, CommandTarget target)
        {
            IconBinder.SetCommandTarget(view, target);
        }

        /// <summary>
        /// Reads Parameter from a DataContextParameterChx data context. It returns null when the
        /// view has no context of that type.
        /// </summary>
        internal object ResolveParameterChx(IBinding binding, View view, IDataContextBindingExtension<DataContextParameterChx> extension, IReadOnlyMetadataContext metadata)
        {
            return view.DataContext<DataContextParameterChx>()?.Parameter;
        }

        internal void WeakBindingSetup060(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup061(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup062(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup063(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup064(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterG(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup065(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup066(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup067(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup068(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup069(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterH(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup070(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup071(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup072(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterI(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup073(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool IsKeyPresentB(IconSource icon)
        {
            return icon != null;
        }

        internal void WeakBindingSetup074(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Because | does not short-circuit, text.IsNull() runs even when flag is already true.
        /// Traced: null text with flag false gives false; null text with flag true gives true;
        /// non-null text gives true whatever the flag. LocalizedNotNullOrFlagB has the same body.
        /// </summary>
        internal bool LocalizedNotNullOrFlag(LocalizedString text, bool flag)
        {
            return !text.IsNull() | flag;
        }

        internal void WeakBindingSetup075(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup076(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Gives true only when IsNullOrEmpty reports false. Unlike LocalizedNotNullOrFlag, no flag
        /// can override the text check.
        /// </summary>
        internal bool LocalizedNotEmpty(LocalizedString text)
        {
            return !text.IsNullOrEmpty();
        }

        internal void WeakBindingSetup077(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewObjectSetter(View view, object value)
        {
            IconBinder.SetValue(view, value);
        }

        internal void WeakBindingSetup078(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool LocalizedNotNullOrFlagB(LocalizedString text, bool flag)
        {
            return !text.IsNull() | flag;
        }

        internal void WeakBindingSetup079(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Differs from the Parameter resolvers: it reads ActionParameter from an AddressInputModel
        /// data context. It still returns null when that context is absent.
        /// </summary>
        internal object ResolveActionParameterCyb(IBinding binding, View view, IDataContextBindingExtension<AddressInputModel> extension, IReadOnlyMetadataContext metadata)
        {
            return view.DataContext<AddressInputModel>()?.ActionParameter;
        }

        /// <summary>
        /// Negates before forwarding, so a source value of true reaches SetVisible as false, and
        /// false reaches it as true. ViewVisibilityInvertedB and ViewVisibilityInvertedC have the
        /// same body.
        /// </summary>
        internal void ViewVisibilityInverted(View view, bool value)
        {
            IconBinder.SetVisible(view, !value);
        }

        internal void WeakBindingSetup080(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup081(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool IsReferenceValuePresent(Address address)
        {
            // True for any non-null Address. None of its members are checked.
            return address != null;
        }

        internal void TwoWayWeakBindingC(IBindingBuilderContext context)
        {
            context.Weak(true).TwoWay();
        }

        /// <summary>
        /// Has the same body as IsReferenceValuePresent: true for any non-null Address.
        /// </summary>
        internal bool IsReferenceValuePresentB(Address address)
        {
            return address != null;
        }

        internal void WeakBindingSetup082(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup083(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterJ(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup084(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup085(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup086(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup087(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Uses the is-null pattern, which ignores any user-defined equality operator, so this is a
        /// pure reference check. It returns true when the command is absent, the opposite sense of
        /// the presence predicates elsewhere in this class.
        /// </summary>
        internal bool IsCompositeCommandNull(ICompositeCommand command)
        {
            return command is null;
        }

        internal void WeakBindingSetup088(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup089(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewVisibilityInvertedB(View view, bool value)
        {
            IconBinder.SetVisible(view, !value);
        }

        internal void WeakBindingSetup090(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterK(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup091(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup092(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup093(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup094(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void TwoWayWeakBindingD(IBindingBuilderContext context)
        {
            context.Weak(true).TwoWay();
        }

        /// <summary>
        /// The is-not-null pattern makes this a reference check that ignores any equality operator
        /// Coin declares. It returns true for every Coin instance.
        /// </summary>
        internal bool IsCommandHolderPresent(Coin coin)
        {
            return coin is not null;
        }

        internal void WeakBindingSetup095(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup096(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup097(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Returns the negation: true gives false, and false gives true. InvertFlagB and
        /// InvertFlagC have the same body.
        /// </summary>
        internal bool InvertFlag(bool value)
        {
            return !value;
        }

        internal void WeakBindingSetup098(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup099(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup100(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup101(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup102(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup103(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup104(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool InvertFlagB(bool value)
        {
            return !value;
        }

        internal void WeakBindingSetup105(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewVisibilityInvertedC(View view, bool value)
        {
            IconBinder.SetVisible(view, !value);
        }

        internal void WeakBindingSetup106(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ViewKeySetterL(View view, IconSource icon)
        {
            IconBinder.SetIcon(view, icon, null, false);
        }

        internal void WeakBindingSetup107(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup108(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup109(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void TwoWayWeakBindingE(IBindingBuilderContext context)
        {
            context.Weak(true).TwoWay();
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so when value is true the result is false and coin is
        /// never compared. Traced: (false, non-null coin) gives true, (false, null) gives false,
        /// (true, anything) gives false.
        /// </summary>
        internal bool IsEnabledWithTemplate(bool value, CoinInfo coin)
        {
            return !value && coin != null;
        }

        internal void WeakBindingSetup110(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool InvertFlagC(bool value)
        {
            return !value;
        }

        internal void WeakBindingSetup111(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup112(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup113(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingSetup114(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        /// <summary>
        /// Makes no check of content or length, so any non-null string returns true and only a null
        /// reference returns false.
        /// </summary>
        internal bool IsStringPresent(string value)
        {
            return value != null;
        }
    }
}
