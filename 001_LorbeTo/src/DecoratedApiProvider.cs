/*
 * Component that attaches to a single ApiOwner and holds a decorated set of provider components
 * for ApiRequest7 requests returning ValueTask<ChainInfo>. Owner and Components are plain settable
 * properties with no logic, so whatever attaches it must assign both.
 */
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;

#nullable disable
internal sealed class DecoratedApiProvider : 
  IDecoratorComponentBase,
  IHasComponentCollectionHandlerComponent,
  IAttachableComponentBase,
  IHasPriority,
  ISingleAttachableComponent<ApiOwner>,
  IAttachableComponent<ApiOwner>,
  IComponent<ApiOwner>,
  IComponent,
  IApiHandlerComponent<ApiOwner>,
  IApiProviderComponent<ApiOwner>,
  IApiProviderComponent,
  ISupportRequestComponent<ApiOwner>
{
    public ApiOwner Owner { get; set; }

    public ApiProviderDecoratedComponents<ApiOwner, ApiRequest7, ValueTask<ChainInfo>> Components { get; set; }
}
