/*
 * Immutable request value that pairs a required source object with a pooled list of
 * ValidationErrorInfo entries.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Validation.Interfaces;
namespace VelvoTix.Validation.Api
{
    public readonly struct SetErrorsValidatorRequest : IVoidApiRequest<IValidator, SetErrorsValidatorRequest>, ISupportReverseInvokeApiRequest<SetErrorsValidatorRequest>
    {
        public readonly object Source;

        public readonly PooledReadOnlyList<ValidationErrorInfo> Errors;

        public SetErrorsValidatorRequest(object source, PooledReadOnlyList<ValidationErrorInfo> errors)
        {
            // Unlike the other requests, Source is non-nullable and guarded here, but
            // default(SetErrorsValidatorRequest) skips this constructor and still leaves it null.
            Should.NotBeNull(source);
            Source = source;
            Errors = errors;
        }
    }
}
