using VelvoTix.Api.Interfaces;
using VelvoTix.Validation.Interfaces;

namespace VelvoTix.Validation.Api
{
    /// <summary>
    /// Waits until the validator's rules finish validating. Stateless, shared through Instance.
    /// </summary>
    public class WaitValidationValidatorRequest : IVoidAsyncApiRequest<IValidator, WaitValidationValidatorRequest>, ISupportInvokeAllApiRequest<WaitValidationValidatorRequest>
    {
        public static readonly WaitValidationValidatorRequest Instance = new();

        protected WaitValidationValidatorRequest()
        {
        }
    }
}
