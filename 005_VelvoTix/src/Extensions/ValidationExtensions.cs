using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation.Api;
using VelvoTix.Validation.Interfaces;

namespace VelvoTix.Extensions;

public static class ValidationExtensions
{
    /// <summary>
    /// True while one of the validator's rules is validating.
    /// </summary>
    public static bool IsValidating(this IValidator? validator, IReadOnlyMetadataContext? metadata = null) =>
        validator.TryInvoke<IValidator, IsValidatingValidatorRequest, bool?>(IsValidatingValidatorRequest.Instance, metadata) ?? false;
}
