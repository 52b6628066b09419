/*
 * Builds the validator for a validation request: a new CompositeValidator whose
 * ValidatorErrorManager component stores its errors. When the request has exactly one target and
 * that target supports dispose callbacks, the validator is registered to be disposed along with
 * that target; with any other targets no such link is made.
 */
using System.Threading;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Extensions.Components;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation.Api;
using VelvoTix.Validation.Interfaces;

namespace VelvoTix.Validation
{
    public sealed class ValidatorProvider : IApiHandlerComponent<IDordelixApplication, ValidatorRequest, IValidator>, IHasPriority
    {
        #region Properties

        public int Priority { get; }

        #endregion

        #region Implementation of interfaces

        /// <summary>
        /// Never returns null; each call creates a separate validator with its own error store.
        /// </summary>
        public IValidator? TryInvoke(ValidatorRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var service = new CompositeValidator();
            if (request.Targets.Count == 1 && request.Targets[0] is ISupportDisposeCallback)
                IDordelixService<IDordelixApplication>.Instance.TryRegisterDisposeToken(request.Targets[0], ActionToken.FromDisposable(service), metadata, cancellationToken);
            service.AddComponent(new ValidatorErrorManager());
            return service;
        }

        #endregion
    }
}
