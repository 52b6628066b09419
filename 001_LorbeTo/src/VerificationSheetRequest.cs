/*
 * Request to show a verification page as a bottom sheet, carrying its title, url, status, a stream
 * of icon updates and, optionally, the addresses concerned. All values are fixed at construction,
 * and IsVerified is derived there from the required flag and the status.
 */
using System;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class VerificationSheetRequest : ISectionApiRequest<VerificationSheetRequest, bool>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    #region Fields

    private readonly string _title;
    private readonly string _url;
    private readonly VerificationStatus _verificationStatus;
    private readonly bool _isVerified;
    private readonly IObservable<Icon2> _updates;
    private readonly PooledReadOnlyList<Address> _addresses;

    #endregion

    #region Constructors

    public VerificationSheetRequest(string title, string url, bool isRequired,
        VerificationStatus verificationStatus, IObservable<Icon2> updates, PooledReadOnlyList<Address> addresses = default)
    {
        Should.NotBeNull(title, nameof(title));
        Should.NotBeNull(url, nameof(url));
        Should.NotBeNull(verificationStatus, nameof(verificationStatus));
        _title = title;
        _url = url;
        _verificationStatus = verificationStatus;
        // True only when the sheet is required and the status is Pending. A required sheet with
        // any other status, or a pending one that is not required, gives false.
        _isVerified = isRequired && verificationStatus == VerificationStatus.Pending;
        _updates = updates;
        // Holds the default list value when no addresses are passed.
        _addresses = addresses;
    }
    #endregion

    #region Methods

    public string GetTitle()
    {
        return _title;
    }

    public string GetUrl()
    {
        return _url;
    }

    public VerificationStatus GetVerificationStatus()
    {
        return _verificationStatus;
    }

    public bool IsVerified()
    {
        return _isVerified;
    }
    #endregion

    #region Properties

    public IObservable<Icon2> Updates => _updates;

    public PooledReadOnlyList<Address> Addresses => _addresses;

    /// <summary>
    /// Always true for this request type.
    /// </summary>
    public bool IsBottomSheet => true;

    #endregion
}
