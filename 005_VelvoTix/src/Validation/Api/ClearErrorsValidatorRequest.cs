/*
 * Immutable request value that pairs an optional source object with a pooled read-only list of
 * member names, typed against IValidator; new ClearErrorsValidatorRequest() leaves Members at its
 * default and Source null.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Validation.Interfaces;
namespace VelvoTix.Validation.Api
{
    public readonly struct ClearErrorsValidatorRequest : IVoidApiRequest<IValidator, ClearErrorsValidatorRequest>, ISupportReverseInvokeApiRequest<ClearErrorsValidatorRequest>
    {
        public readonly object? Source;

        public readonly PooledReadOnlyList<string> Members;

        public ClearErrorsValidatorRequest(PooledReadOnlyList<string> members = default, object? source = null)
        {
            Source = source;
            Members = members;
        }
    }
}
