// The configuration's ApiDefaultComponent: the first commit's JSON metadata gives that place one body
// object and an answer of two lists and one more object, the shape of this handler's address search
// and asset collections. One class under two names; the first commit holds only its JSON shapes.
global using ApiDefaultComponent = AssetsApiHandler;

using System;
using System.Text.Json.Serialization;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;

/// <summary>
/// Defines the JSON shapes this handler exchanges: a search body that carries addresses, a text
/// query and a result limit, and a response that lists assets and projects. Each shape is immutable
/// and built through its JsonConstructor, so System.Text.Json fills it by matching constructor
/// parameters to JSON properties. Flags arrive as arrays of strings and become typed flag sets only
/// when GetFlags is called, and names that match no known flag are dropped rather than causing a
/// failure. A project's asset count comes from a nested page object that holds only a total.
/// </summary>
internal sealed class AssetsApiHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>
{
    /// <summary>
    /// Search body; Addresses, Query and Limit are stored as given, with no range or null checks on
    /// the limit or the arrays.
    /// </summary>
    public sealed class AddressSearchRequest
    {
        [JsonConstructor]
        public AddressSearchRequest(string[] addresses, string query, int limit)
        {
            Addresses = addresses;
            Query = query;
            Limit = limit;
        }

        public string[] Addresses { get; }

        public string Query { get; }

        public int Limit { get; }
    }

    /// <summary>
    /// Answer of the asset collection call, in which assets and projects are two separate arrays
    /// rather than nested, and assets point to a project through their Project value.
    /// </summary>
    public sealed class AssetCollectionsResponse
    {
        [JsonConstructor]
        public AssetCollectionsResponse(AssetInfo[] assets, ProjectInfo[] projects)
        {
            Assets = assets;
            Projects = projects;
        }

        public AssetInfo[] Assets { get; }

        public ProjectInfo[] Projects { get; }
    }

    public sealed class ProjectInfo
    {
        [JsonConstructor]
        public ProjectInfo(string id, string name, string icon, string[] flags, PageInfo assets)
        {
            Id = id;
            Name = name;
            Icon = icon;
            Flags = flags;
            Assets = assets;
        }

        public string Id { get; }

        public string Name { get; }

        public string Icon { get; }

        public string[] Flags { get; }

        public PageInfo Assets { get; }

        /// <summary>
        /// Folds the raw names into one set by OR-ing each recognised flag. Unknown names are
        /// skipped, and an empty array yields the default value. For example, two known names and
        /// one unknown name give a set holding the two known flags.
        /// </summary>
        public EnumFlags<ProjectFlags> GetFlags()
        {
            var flags = default(EnumFlags<ProjectFlags>);
            foreach (var flag in Flags)
            {
                if (ProjectFlags.TryGetByName(flag, out var value, true))
                    flags |= value;
            }

            return flags;
        }
    }

    /// <summary>
    /// Paging wrapper of which only the total count is read, used for a project's asset count.
    /// </summary>
    public sealed class PageInfo
    {
        [JsonConstructor]
        public PageInfo(int total)
        {
            Total = total;
        }

        public int Total { get; }
    }

    public sealed class AssetInfo
    {
        [JsonConstructor]
        public AssetInfo(string id, string name, string icon, string[] flags, SortOption project, string tokenId, string[] images, string coinId, DateTime createdAt, DateTime? receivedAt)
        {
            Id = id;
            Name = name;
            Icon = icon;
            Flags = flags;
            Project = project;
            TokenId = tokenId;
            Images = images;
            CoinId = coinId;
            CreatedAt = createdAt;
            ReceivedAt = receivedAt;
        }

        public string Id { get; }

        public string Name { get; }

        public string Icon { get; }

        public string[] Flags { get; }

        public SortOption Project { get; }

        public string TokenId { get; }

        public string[] Images { get; }

        public string CoinId { get; }

        public DateTime CreatedAt { get; }

        public DateTime? ReceivedAt { get; }

        /// <summary>
        /// Falls back to CreatedAt when ReceivedAt is null, so callers always get a date.
        /// </summary>
        public DateTime GetReceivedOrCreatedAt() => ReceivedAt ?? CreatedAt;

        /// <summary>
        /// Same folding as the project version, but over asset flag names.
        /// </summary>
        public EnumFlags<AssetFlags> GetFlags()
        {
            var flags = default(EnumFlags<AssetFlags>);
            foreach (var flag in Flags)
            {
                if (AssetFlags.TryGetByName(flag, out var value, true))
                    flags |= value;
            }

            return flags;
        }
    }
}
