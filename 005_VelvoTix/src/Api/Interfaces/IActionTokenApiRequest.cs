using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A request answered with a token by every component; the tokens are joined into one.
/// </summary>
public interface IActionTokenApiRequest<T, TRequest> : IApiRequestBase<T, TRequest, ActionToken>
    where T : class, IApiProvider<T>
    where TRequest : IActionTokenApiRequest<T, TRequest>
{
    static ActionToken IApiRequestBase<T, TRequest, ActionToken>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (components.Count == 0)
            return default;
        if (components.Count == 1)
            return components.Item!.TryInvoke<TRequest, ActionToken>(request, owner, metadata, cancellationToken);

        var tokens = new List<ActionToken>(components.Count);
        try
        {
            foreach (var component in components)
            {
                var token = component.TryInvoke<TRequest, ActionToken>(request, owner, metadata, cancellationToken);
                if (token.IsInitialized)
                    tokens.Add(token);
            }
        }
        catch
        {
            foreach (var token in tokens)
                token.Dispose();
            throw;
        }

        return ActionToken.FromTokens(new PooledReadOnlyList<ActionToken>(tokens.ToArray()));
    }
}
