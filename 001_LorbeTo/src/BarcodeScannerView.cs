using LorbeTo.Localization;
using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;
using VelvoTix.ViewModels.Interfaces;

/// <summary>
/// The QR-code scanner screen (the barcode_scanner layout): the view raises Scanned with the text it
/// read, which ends the scan with that text; closing ends it with none.
/// </summary>
internal sealed class BarcodeScannerView : DisposableBindableModelBase, IViewModelBase
{
    private readonly TaskCompletionSource<string?> _result = new(TaskCreationOptions.RunContinuationsAsynchronously);

    public BarcodeScannerView()
    {
        ScanCommand = CompositeCommand.Create<string?>(this, (text, _) => _result.TrySetResult(text)).ToCommand();
        CloseCommand = CompositeCommand.Create(this, _ => _result.TrySetResult(null)).ToCommand();
    }

    public ICompositeCommand ScanCommand { get; }

    public ICompositeCommand CloseCommand { get; }

    public LocalizedString ScanQrCodeTitle => I18n.ScanQRcode;

    /// <summary>The scanned text, or null when the scanner was closed without one.</summary>
    public Task<string?> Result => _result.Task;
}
