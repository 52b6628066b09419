/*
 * Extension methods that attach validation rules to input models and validator hosts, each
 * returning its receiver so calls can be chained. Each rule pairs a predicate over one or more
 * observed values with a message factory. Most predicates pass when a value is absent, leaving
 * emptiness to a separate required-value rule. The password rules build on each other: a required
 * rule comes first, then strength, reuse or match checks that go through private buffer helpers,
 * some of which turn exceptions into a failed check. The unique-address rules keep an observable
 * flag in step with a collection scan and validate against that flag.
 */
using LorbeTo.Localization;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.Extensions;
using VelvoTix.Validation.Interfaces;
using Singulink.Numerics;

internal static class ValidationRules
{
    /// <summary>
    /// Section priority given to the insufficient-balance message built in
    /// WithFeeBalanceValidation.
    /// </summary>
    private const int ErrorSectionPriority = 1073740823;

    public static AddressInputModel WithAddressValidation(this AddressInputModel model)
    {
        // Passes while a parse is running, once an address has been resolved, or while the text is
        // empty, so only non-empty text with no resolved address fails. The model is also given
        // the object-holder required rule, which rejects null and empty text.
        WithRequiredValue((ValueHolder<object>)model.WithValidationRule(s => s.Value, model, s => s.ValueRaw, model, s => s.ParseCommand.IsExecuting(),
            (value, address, isParsing, _) => isParsing || address != null || string.IsNullOrEmpty(value),
            (value, address, isParsing, _) => I18n.AddressIsNotSupportedRaw, null, true, null));
        return model;
    }

    public static AmountInputModel WithAmountValidation(this AmountInputModel model, bool checkBalance)
    {
        // Skips when no coin is selected or no amount is entered. A missing balance counts as
        // zero. Fails when the balance is below the amount or the amount is negative: balance 5
        // with amount 7 fails, and balance 5 with amount 3 passes.
        model.WithValidationRule(s => s.SelectedCoin, model, s => s.BalanceRaw, model, s => s.ValueRaw, (coin, balance, value, _) =>
             {
                 if (coin is null || !value.HasValue)
                     return true;
                 if (balance.GetValueOrDefault() < value.Value)
                     return false;
                 return value.Value >= 0;
             }, (coin, balance, value, _) => I18n.InsufficientBalanceRaw, "Value", true, null)
             .WithValidationRule(s => s.SelectedCoin, model, s => s.ValueRaw, (coin, value, _) =>
             {
                 if (!value.HasValue)
                     return true;
                 if (!checkBalance)
                     return value.Value != 0;
                 return coin is null || value.Value != 0 || coin.Coin.Flags.HasFlag(DbCoinFlags.ExchangeNoMemo);
             }, (coin, value, _) => I18n.DataNotValidRaw, "_", true, null);
        return model;
    }

    public static AmountInputModel WithMinValueValidation(this AmountInputModel model, decimal minValue)
    {
        // An empty amount passes. Otherwise minValue is converted to BigDecimal and compared
        // inclusively, so an amount equal to minValue passes.
        model.WithValidationRule(s => s.ValueRaw, (value, _) =>
        {
            if (!value.HasValue)
                return true;
            return value.GetValueOrDefault() >= (BigDecimal)minValue;
        }, (value, _) => I18n.ValueGreaterOrEqualToOneRaw, "Value", true, null);
        return model;
    }

    public static AmountInputModel WithValidationRuleMaxValue(this AmountInputModel model)
    {
        // Skips when either the amount or MaxValue is missing. The bound is inclusive, so an
        // amount equal to MaxValue passes.
        model.WithValidationRule(s => s.ValueRaw, model, s => s.MaxValue, (value, max, _) =>
        {
            if (!value.HasValue || !max.HasValue)
                return true;
            return max.GetValueOrDefault() >= value.GetValueOrDefault();
        }, (value, max, _) => I18n.MaxExceededRaw, "Value", true, null);
        return model;
    }

    public static T WithFeeBalanceValidation<T>(this T target, IFeeModel feeModel) where T : class, IHasService<IValidator>
    {
        ((IHasService<IValidator>)target).WithValidationRuleRaw(s => s, feeModel, s => s.Fees, (_, fees, _) =>
        {
            foreach (var fee in fees)
            {
                if (fee.GetAmount() > fee.GetBalance())
                {
                    return MessageSection.Create((CommandTarget)I18n.InsufficientBalance, LocaleInfo2.Error, null, null, default(CommandTarget),
                                             default(CompositeCommandConfiguration<object>), null)
                                         .WithSectionPriority(ErrorSectionPriority);
                }
            }

            return null;
        }, "sm", true, null);
        return target;
    }

    public static T WithNetworkFeeValidation<T>(this T target, INetworkFeeModel feeModel) where T : class, IHasService<IValidator>
    {
        ((IHasService<IValidator>)target).WithValidationRule(s => s, feeModel, s => s.NetworkFee, (_, fee, _) => fee.HasValue,
            (_, fee, _) => I18n.DataNotValidRaw, "_", true, null);
        return target;
    }

    public static AddressInputModel WithUniqueAddressValidation(this AddressInputModel model, IReadOnlyObservableCollection<IDatedItem> items)
    {
        // Holds whether any listed item matches the entered address. The collection binding below
        // writes it, and the rule on the model reads it.
        var exists = new ObservableValue<bool>();
        // Reruns the Any scan whenever the model's ValueRaw changes, comparing each item's address
        // through the ItemKey4 form of AddressEquals. The binding is disposed together with the
        // model.
        items.Configure()
             .WithState(model)
             .Any(exists.SetValue, (item, state) => WalletUtils.AddressEquals<ItemKey4>(((INamedMarker)item).Address, state.ValueRaw), 0)
             .InvalidateOnPropertyChanged(model, nameof(AddressInputModel.ValueRaw))
             .Bind(false, false, null, null)
             .DisposeWith(model);
        // Fails while the flag reports a match.
        model.WithValidationRule(s => s, exists, s => s.Value, (_, isTaken, _) => !isTaken, (_, isTaken, _) => I18n.AddressExistsRaw, "Value", true, null);
        return model;
    }

    public static AddressInputModel WithUniqueAddressValidation(this AddressInputModel model, IReadOnlyObservableCollection<Address> addresses)
    {
        var exists = new ObservableValue<bool>();
        // Same binding as the item overload, but compares the collection's addresses directly.
        addresses.Configure()
                 .WithState(model)
                 .Any(exists.SetValue, (address, state) => WalletUtils.AddressEquals<ItemKey4>(address, state.ValueRaw), 0)
                 .InvalidateOnPropertyChanged(model, nameof(AddressInputModel.ValueRaw))
                 .Bind(false, false, null, null)
                 .DisposeWith(model);
        model.WithValidationRule(s => s, exists, s => s.Value, (_, isTaken, _) => !isTaken, (_, isTaken, _) => I18n.AddressExistsRaw, "Value", true, null);
        return model;
    }

    public static AmountInputModel WithRequiredValue(this AmountInputModel model)
    {
        // Goes through the BigDecimal? holder overload, which fails while no value is set.
        WithRequiredValue((ValueHolder<BigDecimal?>)model);
        return model;
    }

    public static CoinSelectorViewModel WithRequiredValue(this CoinSelectorViewModel model)
    {
        WithRequiredValue((ValueHolder<BigDecimal?>)model);
        return model;
    }

    public static NumericInputModel WithRequiredValue(this NumericInputModel model)
    {
        WithRequiredValue((ValueHolder<BigDecimal?>)model);
        return model;
    }

    public static ValueHolder<BigDecimal?> WithRequiredValue(this ValueHolder<BigDecimal?> holder)
    {
        // Fails only while ValueRaw has no value. The message argument is an empty string.
        holder.WithValidationRule(s => s.ValueRaw, (value, _) => value.HasValue, (object)"", "_", true, null);
        return holder;
    }

    public static ValueHolder<object> WithRequiredValue(this ValueHolder<object> holder)
    {
        // Null fails, a string fails only when it is empty, and any other non-null object passes.
        holder.WithValidationRule(s => s.ValueRaw, (value, _) =>
        {
            if (value != null)
            {
                var text = value as string;
                return text == null || !string.IsNullOrEmpty(text);
            }

            return false;
        }, (object)"", "_", true, null);
        return holder;
    }

    public static ValueHolder<int?> WithRequiredValue(this ValueHolder<int?> holder)
    {
        // Same check as the BigDecimal? overload, applied to an int? holder.
        holder.WithValidationRule(s => s.ValueRaw, (value, _) => value.HasValue, (object)"", "_", true, null);
        return holder;
    }

    public static T WithMaxLengthValidation<T>(this T target) where T : class, IValidatedValue
    {
        ((IValidatedValue)target).WithValidationRule(s => s.Value, (value, _) => !(value != null && value.Length > 60),
            (value, _) => DordelixExtensions.Format(I18n.MaxLengthFormat1Raw, 60), null, true, null);
        return target;
    }

    public static PasswordInputModel WithStrongPasswordValidation(this PasswordInputModel model)
    {
        // Requires a non-empty password first, then applies IsStrongPassword to the value.
        return WithPasswordRequired(model)
               .WithValidationRule(s => s.Value, (value, _) => HasPassword(value), (object)"", "_", false, null)
               .WithValidationRule(s => s.Value, (value, _) => IsStrongPassword(value), (value, _) => I18n.PasswordNotSecureRaw, null, false, null);
    }

    public static PasswordInputModel WithNewPasswordValidation(this PasswordInputModel model, PasswordInputModel oldPassword)
    {
        // Adds the strong-password rules, then rejects a new password whose content equals the old
        // one. The check is skipped when NativeInterop.IsNull reports either buffer as null.
        return WithStrongPasswordValidation(model)
            .WithValidationRule(s => s.Value, oldPassword, s => s.Value,
                (value, old, _) => NativeInterop.IsNull(old) || NativeInterop.IsNull(value) || !PasswordsEqual(value, old),
                (value, old, _) => I18n.PasswordRepeatedRaw, null, false, null);
    }

    public static PasswordInputModel WithPasswordConfirmation(this PasswordInputModel model, PasswordInputModel password)
    {
        // Requires a non-empty value, then requires it to match the other model's value through
        // PasswordsEqual, which also fails when either buffer is empty.
        return WithPasswordRequired(model)
               .WithValidationRule(s => s.Value, (value, _) => HasPassword(value), (object)"", "_", false, null)
               .WithValidationRule(s => s.Value, password, s => s.Value, (value, other, _) => PasswordsEqual(value, other),
                   (value, other, _) => I18n.PasswordsMustMatchRaw, null, false, null);
    }

    public static PasswordInputModel WithPasswordRequired(this PasswordInputModel model)
    {
        return model.WithValidationRule(s => s.Value, (value, _) => HasPassword(value), (object)"", "_", false, null);
    }

    private static bool HasPassword(this ITextBuffer password)
    {
        // True only for a non-null buffer that is neither empty nor of zero length.
        return password != null && !password.IsEmpty() && password.GetLength() != 0;
    }

    private static bool IsStrongPassword(this ITextBuffer password)
    {
        // An empty buffer fails. A null buffer gives length 0 and passes, leaving absence to the
        // required rule. Otherwise the length must be 6 to 64 inclusive and contain a digit, so
        // "abc12" fails on length and "abcde1" passes.
        if (password != null && password.IsEmpty())
            return false;
        var length = password != null ? password.GetLength() : 0;
        return length == 0 || length >= 6 && length <= 64 && ContainsDigit(password);
    }

    private static bool ContainsDigit(this ITextBuffer password)
    {
        try
        {
            // Walks the buffer by index with char.IsNumber. Any exception during the walk counts
            // as no digit.
            if (NativeInterop.IsNull(password))
                return false;
            for (var i = 0; i < password.GetLength(); i++)
            {
                if (char.IsNumber(password[i]))
                    return true;
            }

            return false;
        }
        catch
        {
            return false;
        }
    }

    private static bool PasswordsEqual(this ITextBuffer password, ITextBuffer other)
    {
        try
        {
            // Either buffer being empty means no match. If NativeInterop.IsNull reports the first
            // buffer null, the result is true. Otherwise the content is compared with
            // ContentEquals, and an exception counts as a mismatch.
            if (password != null && password.IsEmpty() || other != null && other.IsEmpty())
                return false;
            return NativeInterop.IsNull(password) || password.ContentEquals(other);
        }
        catch
        {
            return false;
        }
    }
}
