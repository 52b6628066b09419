using Android.Views;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

internal static partial class RewardPercentHelper
{
    /// <summary>
    /// The view's corner radius, under the name the bindings read it by ("CornerRadius() …").
    /// </summary>
    [BindingMember("CornerRadius")]
    public static int CornerRadius(this View view) => view.GetCornerRadius();

    /// <summary>
    /// The view's corner radius under another name the bindings read it by.
    /// </summary>
    [BindingMember("CornerRadius")]
    public static int GetCornerRadiusValue(this View view) => view.GetCornerRadius();

    /// <summary>
    /// The text of an input that keeps its cursor at the beginning ("CursorAtBeginningText() Value").
    /// </summary>
    [BindingMember("CursorAtBeginningText")]
    public static string? ReadCursorAtBeginningText(this View view) => GetAttachedValue(view, "CursorAtBeginningText") as string;

    /// <summary>
    /// Whether an input is read only ("IsReadOnly() IsReadOnly").
    /// </summary>
    [BindingMember("IsReadOnly")]
    public static bool ReadIsReadOnly(this View view) => GetAttachedValue(view, "IsReadOnly") is true;

    /// <summary>
    /// The text an input shows after its value ("SuffixText() Suffix").
    /// </summary>
    [BindingMember("SuffixText")]
    public static string? ReadSuffixText(this View view) => GetAttachedValue(view, "SuffixText") as string;

    private static object? GetAttachedValue(View view, string name) =>
        ((IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(view.GetType(), MemberType.Accessor, MemberFlags.InstanceAll, name)).GetValue(view);

    /// <summary>
    /// The mediator between the page a browser view shows and the wallet ("Web3Mediator()").
    /// </summary>
    [BindingMember("Web3Mediator")]
    public static Web3ViewModel? GetBrowser(this View view) => view.AttachedValues().TryGet<Web3ViewModel>("Web3Mediator", out var mediator) ? mediator : null;
}
