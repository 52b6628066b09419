// The configuration's ApiCircuitBreakerComponent: the first commit's JSON metadata gives that
// place a body with a list of its own entries and an answer holding two lists and one more object,
// the shape of this handler's submission and project details. One class under two names.
global using ApiCircuitBreakerComponent = ProjectAssetsApiHandler;

using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class ProjectAssetsApiHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, NetworkApiRequest4, ValueTask<ProjectResult>>
{
    public ProjectAssetsApiHandler()
    {
    }

    /// <summary>
    /// Sends the wallet API the project's submission (its asset ids and the conditions met) and
    /// reads the project, its conditions and assets from the answer.
    /// </summary>
    public ValueTask<ProjectResult> TryInvoke(NetworkApiRequest4 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Flags start empty; BuildSubmission may set them through its ref parameter before they
        // are passed to the call.
        var flags = default(EnumFlags<ApiFlags>);
        // BuildSubmission also fills in the operation id and the JSON type info for the request
        // and the response.
        var body = BuildSubmission(request, out var id, out var requestType, out var responseType, ref flags);
        // TryInvokeAsync maps the response; metadata passes through the null-forgiving operator,
        // so a null value reaches it as null.
        return ApiCall.InvokeAsync(owner, id, body, requestType, responseType, flags, response => TryInvokeAsync(owner, request, response, metadata!, cancellationToken),
            metadata, cancellationToken);
    }

    /// <summary>
    /// Accepts every request and never writes reason.
    /// </summary>
    public ApiStatus CheckRequest(NetworkApiRequest4 request, ref string reason) => ApiStatus.Ok;

    public async ValueTask<ProjectResult> TryInvokeAsync(ApiOwner owner, NetworkApiRequest4 request, ApiResponse3<ApiResult4<ProjectDetails>> response, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var error = response.GetError();
        // On an error, the result has no model and no conditions, an empty asset map and the error
        // message.
        if (error.HasValue)
            return new ProjectResult(null, null, new Dictionary<string, (string, string)>(), error.Value.Message);

        var details = response.Result.Data;
        var project = details.Project;

        ConditionDescriptor[] socials = null;
        // A null or empty socials array leaves socials null rather than empty; conditions below
        // follow the same rule.
        if (project.Socials != null && project.Socials.Length > 0)
        {
            socials = new ConditionDescriptor[project.Socials.Length];
            for (int i = 0; i < project.Socials.Length; i++)
                socials[i] = new ConditionDescriptor(project.Socials[i].Kind, project.Socials[i].Url, project.Socials[i].Title);
        }

        TextLinkModel[] conditions = null;
        if (details.Conditions != null && details.Conditions.Length > 0)
        {
            conditions = new TextLinkModel[details.Conditions.Length];
            for (int i = 0; i < details.Conditions.Length; i++)
                conditions[i] = new TextLinkModel(details.Conditions[i].Text, details.Conditions[i].IsCompleted, details.Conditions[i].Link);
        }

        // The owner's wallet address is resolved for the request's network before the model is
        // built.
        var address = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, request.Network, project.Owner.Wallet.Address, metadata, cancellationToken).ConfigureAwait(false);
        // A null bio becomes an empty string; the other owner fields are passed as received.
        var model = new ProjectModel(project.Owner.Id, project.Description, project.Owner.Name, address, project.Owner.Avatar, project.Owner.Bio ?? string.Empty, socials);

        // Unlike socials and conditions, assets are always a dictionary, which is empty when the
        // answer has none.
        var assets = new Dictionary<string, (string, string)>();
        if (details.Assets != null)
        {
            // Keyed by asset id. Dictionary.Add throws on a duplicate or null id, so an answer
            // that repeats an id fails the whole call.
            for (int i = 0; i < details.Assets.Length; i++)
                assets.Add(details.Assets[i].Id, (details.Assets[i].Name, details.Assets[i].Image));
        }

        return new ProjectResult(model, conditions, assets, null);
    }

    public ProjectSubmission BuildSubmission(NetworkApiRequest4 request, out string operationId, out JsonTypeInfo<JsonContainer<ProjectSubmission>> requestTypeInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<ProjectDetails>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // The same fixed operation id is sent with every submission.
        operationId = "8fc4455a-e328-4dd0-8276-3dbb109e8aa1";
        requestTypeInfo = JsonContexts.GetDefault().ProjectSubmission;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ProjectDetailsResponse;
        // Copies each request condition into a ConditionEntry in the same order; an empty request
        // array gives an empty array.
        var conditions = new ConditionEntry[request.Conditions.Length];
        for (int i = 0; i < request.Conditions.Length; i++)
        {
            conditions[i] = new ConditionEntry(request.Conditions[i].Type, request.Conditions[i].Value, request.Conditions[i].IsCompleted);
        }

        return new ProjectSubmission(request.ProjectId, request.AssetIds, conditions);
    }

    /// <summary>
    /// One item of the answer's conditions list. JsonConstructor binds parameters to properties by
    /// name, so the parameter order need not match the JSON.
    /// </summary>
    public sealed class TextLinkCondition
    {
        [JsonConstructor]
        public TextLinkCondition(string text, string link, bool isCompleted)
        {
            Text = text;
            Link = link;
            IsCompleted = isCompleted;
        }

        public string Text { get; }
        public string Link { get; }
        public bool IsCompleted { get; }
    }

    /// <summary>
    /// One asset in the answer; TryInvokeAsync keeps its Name and Image under its Id.
    /// </summary>
    public sealed class AssetItem
    {
        [JsonConstructor]
        public AssetItem(string image, string name, string id)
        {
            Image = image;
            Name = name;
            Id = id;
        }

        public string Image { get; }
        public string Name { get; }
        public string Id { get; }
    }

    public sealed class AssetListDto
    {
        [JsonConstructor]
        public AssetListDto(AssetItem[] assets)
        {
            Assets = assets;
        }

        public AssetItem[] Assets { get; }
    }

    /// <summary>
    /// Root of the answer's data. TryInvokeAsync checks Conditions and Assets for null but uses
    /// Project without a check.
    /// </summary>
    public sealed class ProjectDetails
    {
        [JsonConstructor]
        public ProjectDetails(ProjectInfo project, TextLinkCondition[] conditions, AssetItem[] assets)
        {
            Project = project;
            Conditions = conditions;
            Assets = assets;
        }

        public ProjectInfo Project { get; }
        public TextLinkCondition[] Conditions { get; }
        public AssetItem[] Assets { get; }
    }

    /// <summary>
    /// Request body: the project id, the asset ids passed through unchanged, and the conditions
    /// built by BuildSubmission.
    /// </summary>
    public sealed class ProjectSubmission
    {
        [JsonConstructor]
        public ProjectSubmission(long projectId, string[] assetIds, ConditionEntry[] conditions)
        {
            ProjectId = projectId;
            AssetIds = assetIds;
            Conditions = conditions;
        }

        public long ProjectId { get; }
        public string[] AssetIds { get; }
        public ConditionEntry[] Conditions { get; }
    }

    /// <summary>
    /// Owner is dereferenced without a null check when the model is built.
    /// </summary>
    public sealed class ProjectInfo
    {
        [JsonConstructor]
        public ProjectInfo(string description, ProjectOwner owner, SocialItem[] socials)
        {
            Description = description;
            Owner = owner;
            Socials = socials;
        }

        public string Description { get; }
        public ProjectOwner Owner { get; }
        public SocialItem[] Socials { get; }
    }

    /// <summary>
    /// One condition of the submission, holding the type, value and completion state copied from
    /// the request.
    /// </summary>
    public sealed class ConditionEntry
    {
        [JsonConstructor]
        public ConditionEntry(string type, string value, bool isCompleted)
        {
            Type = type;
            Value = value;
            IsCompleted = isCompleted;
        }

        public string Type { get; }
        public string Value { get; }
        public bool IsCompleted { get; }
    }
}
