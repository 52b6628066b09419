/*
 * Stateless request object shared through one static Instance; it has no fields, and its
 * interfaces type the answer as bool and bool?, like the has-errors request but without members or
 * source.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Validation.Interfaces;
namespace VelvoTix.Validation.Api
{
    public class IsValidatingValidatorRequest : IBoolApiRequest<IValidator, IsValidatingValidatorRequest>, ISupportInvokeAllApiRequest<IsValidatingValidatorRequest>, ISupportReverseInvokeApiRequest<IsValidatingValidatorRequest>,
        IValidatableResponseApiRequest<IsValidatingValidatorRequest, bool?>, ICleanableResponseApiRequest<IsValidatingValidatorRequest, bool?>, IValidResponseAwareApiRequest<IsValidatingValidatorRequest, bool?>
    {
        public static readonly IsValidatingValidatorRequest Instance = new();

        /// <summary>
        /// Protected, so outside code uses Instance instead of creating copies, while derived
        /// classes can still construct one.
        /// </summary>
        protected IsValidatingValidatorRequest()
        {
        }
    }
}
