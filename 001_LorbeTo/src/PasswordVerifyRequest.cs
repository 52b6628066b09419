/*
 * Request object for an asynchronous password check, answered with a nullable bool through
 * CommandHost. It only carries a credential handle and the password type. The long interface list
 * declares how the request pipeline may invoke it and treat its response.
 */
using Resource = ApiHandle; // the app names ApiHandle Resource here
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

internal sealed class PasswordVerifyRequest : IBoolAsyncApiRequest<CommandHost, PasswordVerifyRequest>,
    IAsyncApiRequest<CommandHost, PasswordVerifyRequest, bool?>,
    IValueTaskAsyncApiRequestBase<CommandHost, PasswordVerifyRequest, bool?>,
    IAsyncApiRequestBase<CommandHost, PasswordVerifyRequest, ValueTask<bool?>>,
    IApiRequestBase<CommandHost, PasswordVerifyRequest, ValueTask<bool?>>, IApiRequestBase, IAsyncApiRequestBase,
    ISupportInvokeAllApiRequest<PasswordVerifyRequest>, ISupportReverseInvokeApiRequest<PasswordVerifyRequest>,
    IValidatableResponseApiRequest<PasswordVerifyRequest, bool?>, IAsyncCleanableResponseApiRequest<PasswordVerifyRequest, bool?>,
    ICleanableResponseApiRequestBase<PasswordVerifyRequest, bool?>, IValidResponseAwareApiRequest<PasswordVerifyRequest, bool?>
{
    #region Fields

    public readonly Disposable<Resource> Credential;
    public readonly ConfigItem PasswordType;

    #endregion

    #region Constructors

    public PasswordVerifyRequest(Disposable<Resource> credential, ConfigItem passwordType)
    {
        // Only the password type is checked for null; the credential is stored as given.
        Should.NotBeNull(passwordType, nameof(passwordType));
        PasswordType = passwordType;
        Credential = credential;
    }

    #endregion
}
