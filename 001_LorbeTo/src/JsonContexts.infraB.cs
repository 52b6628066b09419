using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the project config handler.
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<ProjectConfigApiHandler.ProjectInfo>> JsonContainerProjectInfo => GetTypeInfo<JsonContainer<ProjectConfigApiHandler.ProjectInfo>>();
}
