/*
 * Defines section requests that tell the app which screen or sheet to open and what result it
 * returns. Several of them are marked as bottom sheets through IsBottomSheet. WalletCommandRequest
 * works in two steps that share one metadata context. Its parse command turns a text payload into
 * a section request and stores it under SettingsKeys.PendingSectionRequest, and its open command
 * later reads that key and opens the stored request, so parsing must run first. CoinSectionRequest
 * and WalletSectionOption pass control to a nested workflow request built in
 * TryGetWorkflowSectionRequest.
 */
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Bottom-sheet request that keeps the decorated asset and the address holder exactly as they were
/// passed in.
/// </summary>
sealed class BottomSheetAddressDecoratedRequest(IDecorable<ApiAsset> source, IHasReadOnlyValue<Address> value) : ISectionApiRequest<BottomSheetAddressDecoratedRequest, Address>, IBottomSheetRequest
{
    public IDecorable<ApiAsset> Source { get; } = source;

    public IHasReadOnlyValue<Address> Value { get; } = value;

    public bool IsBottomSheet => true;
}

/// <summary>
/// Stateless singleton whose two commands are shared by every caller and are built once in the
/// static constructor.
/// </summary>
sealed class WalletCommandRequest : IHasNestedSectionApiRequest<WalletCommandRequest, Unit>, IHasOpenHandlerSectionApiRequest<Unit>
{
    public static readonly WalletCommandRequest Instance;
    private static readonly ICompositeCommand _parseCommand;
    private static readonly ICompositeCommand _openCommand;

    private WalletCommandRequest()
    {
    }

    static WalletCommandRequest()
    {
        Instance = new WalletCommandRequest();
        _parseCommand = CompositeCommand.Create<string>(EmptySection.Instance2, ParsePayloadAsync, null, false, true, null).ToCommand();
        _openCommand = CompositeCommand.Create(EmptySection.Instance2, OpenPendingRequestAsync, false, null, null).ToCommand();
    }

    /// <summary>
    /// Each call wraps the same two static commands in a new SectionCommandsRequest and ignores the
    /// metadata.
    /// </summary>
    public ISectionApiRequest<Unit> TryGetWorkflowSectionRequest(IReadOnlyMetadataContext metadata) => new SectionCommandsRequest(_parseCommand, _openCommand);

    /// <summary>
    /// Returns false only for a null payload. It still returns true when parsing gives null or when
    /// the metadata is read-only, and in those cases nothing is stored for the open step.
    /// </summary>
    private static async Task<bool> ParsePayloadAsync(string payload, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        if (payload == null)
            return false;

        ISectionApiRequest? request;
        // The wait overlay is linked to the cancellation token and covers only the parse call.
        using (WaitOverlayRequest.ShowLinked(ref cancellationToken, default, 600, true))
        {
            request = await ApiClient.TryParseRequestAsync(IDordelixService<IDordelixApplication>.Instance, payload.AsMemory(), default, metadata, cancellationToken).ConfigureAwait(false);
        }

        // The pending request can only be written when the metadata is a writable
        // IMetadataContext.
        if (request != null && metadata is IMetadataContext context)
            context.Set(SettingsKeys.PendingSectionRequest, request);
        return true;
    }

    /// <summary>
    /// Completes without doing anything when no ISectionApiRequest was stored by ParsePayloadAsync.
    /// </summary>
    private static Task OpenPendingRequestAsync(IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        if (metadata.Get<object>(SettingsKeys.PendingSectionRequest, null) is ISectionApiRequest request)
            return request.OpenAsync(IDordelixService<IDordelixApplication>.Instance, metadata, cancellationToken);
        return Task.CompletedTask;
    }
}

sealed class AddressBottomSheetRequest : ISectionApiRequest<AddressBottomSheetRequest, Unit>, IBottomSheetRequest
{
    public AddressBottomSheetRequest(Address address)
    {
        // A null address is rejected here, before the request can be shown.
        Should.NotBeNull(address);
        Address = address;
    }

    public Address Address { get; }

    public bool IsBottomSheet => true;
}

sealed class CoinSectionRequest : IHasNestedSectionApiRequest<CoinSectionRequest, bool>, IHasOpenHandlerSectionApiRequest<bool>
{
    /// <summary>
    /// The coin is required, but the identifier may be null and is passed unchanged to
    /// SelectNetworkRequest.
    /// </summary>
    public CoinSectionRequest(Coin coin, string? identifier)
    {
        Should.NotBeNull(coin);
        Coin = coin;
        Identifier = identifier;
    }

    public Coin Coin { get; }

    public string? Identifier { get; }

    public ISectionApiRequest<bool> TryGetWorkflowSectionRequest(IReadOnlyMetadataContext metadata) => new SelectNetworkRequest(Coin, Identifier);
}

sealed class ModalMessageRequest : ISectionApiRequest<ModalMessageRequest, bool>, IBottomSheetRequest, IModalSectionRequest
{
    private readonly LocalizedString _title;
    private readonly LocalizedString _footer;
    private readonly bool _isDismissable;
    private readonly LocalizedString _message;
    private readonly MessageContent _content;

    /// <summary>
    /// isDismissable defaults to true, so by default the message is not modal.
    /// </summary>
    public ModalMessageRequest(LocalizedString title, LocalizedString message, MessageContent content, bool isDismissable = true, LocalizedString footer = default)
    {
        _title = title;
        _message = message;
        _content = content;
        _isDismissable = isDismissable;
        _footer = footer;
    }

    public LocalizedString GetTitle() => _title;

    public LocalizedString GetFooter() => _footer;

    public bool GetIsDismissable() => _isDismissable;

    public LocalizedString GetMessage() => _message;

    public MessageContent Content => _content;

    public bool IsBottomSheet => true;

    /// <summary>
    /// Modal exactly when dismissal is off, for example isDismissable false gives IsModal true.
    /// </summary>
    public bool IsModal => !GetIsDismissable();
}

sealed class ProjectPooledRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>
{
    private readonly PooledReadOnlyList<Address> _items;
    private readonly Project _project;

    public ProjectPooledRequest(PooledReadOnlyList<Address> items, IDecorable<Project> project)
    {
        Should.NotBeNull(project);
        _items = items;
        // Only the project's Model() is kept, and Network is read from it again on each access.
        _project = project.Model();
    }

    public PooledReadOnlyList<Address> Items => _items;

    public Project GetProject() => _project;

    public Network2 Network => GetProject().Network;
}

/// <summary>
/// Options are told apart by reference identity. Manage and ManageSelected share the same name but
/// are separate instances.
/// </summary>
sealed class WalletSectionOption : IHasNestedSectionApiRequest<WalletSectionOption, Wallet>, IHasOpenHandlerSectionApiRequest<Wallet>, IThemeItem, IHasName, IBottomSheetRequest
{
    public static readonly WalletSectionOption Manage;
    public static readonly WalletSectionOption ManageSelected;
    public static readonly WalletSectionOption Create;
    public static readonly WalletSectionOption Import;
    public static readonly WalletSectionOption Watch;

    private readonly LocalizedString _name;

    private WalletSectionOption(LocalizedString name)
    {
        _name = name;
    }

    static WalletSectionOption()
    {
        Manage = new WalletSectionOption(I18n.ManageWallet);
        ManageSelected = new WalletSectionOption(I18n.ManageWallet);
        Create = new WalletSectionOption(I18n.CreateWallet);
        Import = new WalletSectionOption(I18n.ImportWallet);
        Watch = new WalletSectionOption(I18n.WatchWallet);
    }

    public LocalizedString Name => _name;

    /// <summary>
    /// Only the two manage options open as bottom sheets.
    /// </summary>
    bool IBottomSheetRequest.IsBottomSheet => ReferenceEquals(this, Manage) || ReferenceEquals(this, ManageSelected);

    /// <summary>
    /// Create, Import and Watch map to their own workflow requests, while Manage and ManageSelected
    /// get null.
    /// </summary>
    public ISectionApiRequest<Wallet>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext metadata)
    {
        if (ReferenceEquals(this, Create))
            return new CreateWalletRequest();
        if (ReferenceEquals(this, Import))
            return new ImportWalletRequest();
        if (ReferenceEquals(this, Watch))
            return new WatchWalletRequest();
        return null;
    }
}
