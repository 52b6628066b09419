/*
 * Immutable request value with the same shape as the clear-errors request, an optional source plus
 * a pooled list of member names, but its interfaces type the result as a pooled list of
 * ValidationErrorInfo.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Validation.Interfaces;
namespace VelvoTix.Validation.Api
{
    public readonly struct GetErrorsValidatorRequest : IPooledListApiRequest<IValidator, GetErrorsValidatorRequest, ValidationErrorInfo>, ICleanableResponseApiRequest<GetErrorsValidatorRequest, ValidationErrorInfo>
    {
        public readonly object? Source;

        public readonly PooledReadOnlyList<string> Members;

        public GetErrorsValidatorRequest(PooledReadOnlyList<string> members = default, object? source = null)
        {
            Source = source;
            Members = members;
        }
    }
}
