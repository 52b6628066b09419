/*
 * Counterpart of RegisterDisposeTokenRequest, with identical fields and checks: it sends a target
 * and an ActionToken to the application and gets a bool back.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct UnregisterDisposeTokenRequest : IBoolApiRequest<IDordelixApplication, UnregisterDisposeTokenRequest>
{
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicMethods)]
    public readonly object Target;

    public readonly ActionToken Token;

    public UnregisterDisposeTokenRequest([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicMethods)] object target, ActionToken token)
    {
        // Target must not be null. A default instance still leaves it null and Token at its
        // default.
        Should.NotBeNull(target, nameof(target));
        Token = token;
        Target = target;
    }
}
