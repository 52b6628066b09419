// The version-check decorator names PresentationKind bxv: one type under two names.
global using bxv = PresentationKind;

using VelvoTix.Enums;

/// <summary>
/// How a sheet or dialog is presented: the modal sheet's presentation (Default, Modal, Sheet), the
/// buttons a dialog offers (Positive, PositiveCancel), and the kinds a swap quote's messages name.
/// </summary>
internal sealed class PresentationKind : EnumBase<PresentationKind, int>
{
    public static readonly PresentationKind Default = new(0);

    public static readonly PresentationKind Modal = new(1);

    public static readonly PresentationKind Sheet = new(2);

    public static readonly PresentationKind Positive = new(3);

    public static readonly PresentationKind PositiveCancel = new(4);

    public static readonly PresentationKind abhx = new(5);

    public static readonly PresentationKind abhz = new(6);

    private PresentationKind(int value, string? name = null) : base(value, name)
    {
    }
}
