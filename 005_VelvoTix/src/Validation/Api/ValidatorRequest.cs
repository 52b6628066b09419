/*
 * Immutable request value that carries a pooled list of target objects and is typed against
 * IDordelixApplication with an IValidator as its answer; its interfaces also mark that answer as
 * validatable, cleanable, async-cleanable and disposable.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Validation.Interfaces;
namespace VelvoTix.Validation.Api
{
    public readonly struct ValidatorRequest : IApiRequest<IDordelixApplication, ValidatorRequest, IValidator>, ISupportInvokeAllApiRequest<ValidatorRequest>, ISupportReverseInvokeApiRequest<ValidatorRequest>, IValidatableResponseApiRequest<ValidatorRequest, IValidator>,
        ICleanableResponseApiRequest<ValidatorRequest, IValidator>, IDisposableResponseApiRequest<IDordelixApplication, ValidatorRequest, IValidator>, IAsyncCleanableResponseApiRequest<ValidatorRequest, IValidator>
    {
        public readonly PooledReadOnlyList<object> Targets;

        public ValidatorRequest(PooledReadOnlyList<object> targets)
        {
            Targets = targets;
        }
    }
}
