using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Immutable;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using Singulink.Numerics;

/// <summary>
/// The request of ApplicationExtensions.TryCompleteAsync.
/// </summary>
internal sealed class TaskRequest2 : IApiRequest<ApiContext, TaskRequest2, System.Threading.Tasks.Task>
{
    public TaskRequest2(string applicationName, string dappName)
    {
        ApplicationName = applicationName;
        DappName = dappName;
    }

    public string ApplicationName { get; }

    public string DappName { get; }
}
