/*
 * Request value that carries the view model Type to create and marks its response for cleanup. The
 * DynamicallyAccessedMembers attributes on the parameter and property tell the .NET trimmer to
 * keep that type's public parameterless constructor, public properties, events and interfaces.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.ViewModels.Api;

public readonly struct GetViewModelByTypeRequest :
    IGetViewModelApiRequest<GetViewModelByTypeRequest, object?>,
    ICleanableResponseApiRequest<GetViewModelByTypeRequest, object?>,
    IHasViewModelType
{
    public GetViewModelByTypeRequest([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicParameterlessConstructor | DynamicallyAccessedMemberTypes.PublicProperties |
                                                                 DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
        Type type)
    {
        // The type is checked for null before it is stored.
        Should.NotBeNull(type, nameof(type));
        ViewModelType = type;
    }

    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicParameterlessConstructor | DynamicallyAccessedMemberTypes.PublicProperties |
                                DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.Interfaces)]
    public Type ViewModelType { get; }

    #region Implementation of interfaces

    static bool ICleanableResponseApiRequestBase<GetViewModelByTypeRequest, object?>.IsCleanableResponse => true;

    /// <summary>
    /// Disposes the response only if it implements IDisposable; a null or non-disposable response
    /// is left as is.
    /// </summary>
    static void ICleanableResponseApiRequest<GetViewModelByTypeRequest, object?>.CleanupResponse(in GetViewModelByTypeRequest request, object? response, IReadOnlyMetadataContext metadata) =>
        (response as IDisposable)?.Dispose();

    #endregion
}
