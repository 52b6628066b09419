/*
 * Immutable request value that carries only a pooled list of member names; unlike its sibling
 * requests, the constructor requires the list and takes no source.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Validation.Interfaces;
namespace VelvoTix.Validation.Api
{
    public readonly struct OnErrorsChangedValidatorRequest : IVoidApiRequest<IValidator, OnErrorsChangedValidatorRequest>, ISupportReverseInvokeApiRequest<OnErrorsChangedValidatorRequest>
    {
        public readonly PooledReadOnlyList<string> Members;
        public OnErrorsChangedValidatorRequest(PooledReadOnlyList<string> members)
        {
            Members = members;
        }
    }
}
