/*
 * Field-free request object shared through the single static Instance; the protected constructor
 * stops other code from creating more, except in derived classes.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Validation.Interfaces;
namespace VelvoTix.Validation.Api
{
    public class OnValidationStateChangedValidatorRequest : IVoidApiRequest<IValidator, OnValidationStateChangedValidatorRequest>, ISupportReverseInvokeApiRequest<OnValidationStateChangedValidatorRequest>
    {
        public static readonly OnValidationStateChangedValidatorRequest Instance = new();

        protected OnValidationStateChangedValidatorRequest()
        {
        }
    }
}
