using System.Text.Json.Serialization.Metadata;

internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<DAppFeatureProvider.HostQuery>> JsonContainerHostQuery => GetTypeInfo<JsonContainer<DAppFeatureProvider.HostQuery>>();
}
