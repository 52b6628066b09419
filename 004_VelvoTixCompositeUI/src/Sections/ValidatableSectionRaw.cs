/*
 * An invisible section that owns a validator from the application service, created with this
 * section passed in, exposes it as its IValidator service and disposes it with itself.
 */
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Validation.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class ValidatableSectionRaw : IInvisibleSection, IHasService<IValidator>, ISuppressAppErrorsListenerSection
{
    public ValidatableSectionRaw() => Validator = IDordelixService<IDordelixApplication>.Instance.GetValidator([this]);

    public IValidator Validator { get; }

    IValidator IHasService<IValidator>.Service => Validator;

    public void Dispose() => Validator.Dispose();
}
