/*
 * Immutable request value that holds an optional source and a pooled list of member names, and
 * whose interfaces type the answer as bool, with bool? for the validatable, cleanable and
 * valid-response-aware variants. Both constructor arguments are optional, so a default instance
 * carries no members and no source.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Validation.Interfaces;
namespace VelvoTix.Validation.Api
{
    public readonly struct HasErrorsValidatorRequest : IBoolApiRequest<IValidator, HasErrorsValidatorRequest>, ISupportInvokeAllApiRequest<HasErrorsValidatorRequest>, ISupportReverseInvokeApiRequest<HasErrorsValidatorRequest>,
        IValidatableResponseApiRequest<HasErrorsValidatorRequest, bool?>, ICleanableResponseApiRequest<HasErrorsValidatorRequest, bool?>, IValidResponseAwareApiRequest<HasErrorsValidatorRequest, bool?>
    {
        public readonly object? Source;

        public readonly PooledReadOnlyList<string> Members;

        public HasErrorsValidatorRequest(PooledReadOnlyList<string> members = default, object? source = null)
        {
            Source = source;
            Members = members;
        }
    }
}
