/*
 * Request to the application for the ActionToken values tied to one target object, answered
 * through the pooled-list request interface.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct GetDisposeTokensRequest : IPooledListApiRequest<IDordelixApplication, GetDisposeTokensRequest, ActionToken>
{
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicMethods)]
    public readonly object Target;

    public GetDisposeTokensRequest([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicMethods)] object target)
    {
        // Target must not be null. The trimming annotation keeps its public properties and methods
        // available for reflection.
        Should.NotBeNull(target, nameof(target));
        Target = target;
    }
}
