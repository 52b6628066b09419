// Stand-in for the Singulink.Numerics package (no served package has it): BigDecimal, an
// arbitrary-precision decimal held as a BigInteger mantissa and a power-of-ten exponent
// (value = Mantissa * 10^Exponent), with the members the app calls.
using System.Globalization;
using System.Numerics;
using System.Text;

namespace Singulink.Numerics;

public readonly struct BigDecimal : IComparable<BigDecimal>, IComparable, IEquatable<BigDecimal>, IFormattable
{
    private const int DefaultDivisionDigits = 50;

    private readonly BigInteger _mantissa;
    private readonly int _exponent;

    public static BigDecimal Zero => default;

    public static BigDecimal One => new(BigInteger.One, 0);

    public static BigDecimal MinusOne => new(BigInteger.MinusOne, 0);

    /// <summary>Creates the value mantissa * 10^exponent; trailing zeros of the mantissa are folded into the exponent.</summary>
    public BigDecimal(BigInteger mantissa, int exponent)
    {
        if (mantissa.IsZero)
        {
            _mantissa = BigInteger.Zero;
            _exponent = 0;
            return;
        }

        while (mantissa % 10 == 0)
        {
            mantissa /= 10;
            exponent++;
        }

        _mantissa = mantissa;
        _exponent = exponent;
    }

    public BigInteger Mantissa => _mantissa;

    public int Exponent => _exponent;

    public int Sign => _mantissa.Sign;

    public bool IsZero => _mantissa.IsZero;

    public bool IsOne => _mantissa.IsOne && _exponent == 0;

    public bool IsInteger => _exponent >= 0;

    /// <summary>The number of significant digits.</summary>
    public int Precision => _mantissa.IsZero ? 1 : BigInteger.Abs(_mantissa).ToString(CultureInfo.InvariantCulture).Length;

    /// <summary>The number of digits after the decimal point.</summary>
    public int DecimalPlaces => _exponent < 0 ? -_exponent : 0;

    #region Conversions

    public static implicit operator BigDecimal(int value) => new(value, 0);

    public static implicit operator BigDecimal(long value) => new(value, 0);

    public static implicit operator BigDecimal(uint value) => new(value, 0);

    public static implicit operator BigDecimal(ulong value) => new(value, 0);

    public static implicit operator BigDecimal(BigInteger value) => new(value, 0);

    public static implicit operator BigDecimal(decimal value)
    {
        Span<int> bits = stackalloc int[4];
        decimal.GetBits(value, bits);
        var mantissa = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
        int scale = (bits[3] >> 16) & 0xFF;
        if (bits[3] < 0)
            mantissa = -mantissa;
        return new BigDecimal(mantissa, -scale);
    }

    /// <summary>Converts with the shortest round-trip digits of the double.</summary>
    public static explicit operator BigDecimal(double value)
    {
        if (double.IsNaN(value) || double.IsInfinity(value))
            throw new OverflowException("NaN and infinity have no BigDecimal value.");
        return Parse(value.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
    }

    public static explicit operator BigDecimal(float value) => (BigDecimal)(double)value;

    public static explicit operator decimal(BigDecimal value)
    {
        if (value._exponent >= 0)
            return (decimal)(value._mantissa * BigInteger.Pow(10, value._exponent));

        // decimal holds 96 bits of mantissa and at most 28 fraction digits: round the excess away.
        int scale = Math.Min(-value._exponent, 28);
        var v = Round(value, scale, MidpointRounding.ToEven);
        while (BigInteger.Abs(v._mantissa) > MaxDecimalMantissa && scale > 0)
            v = Round(value, --scale, MidpointRounding.ToEven);

        if (v._exponent >= 0)
            return (decimal)(v._mantissa * BigInteger.Pow(10, v._exponent));
        var m = BigInteger.Abs(v._mantissa);
        return new decimal((int)(uint)(m & uint.MaxValue), (int)(uint)((m >> 32) & uint.MaxValue), (int)(uint)(m >> 64), v._mantissa.Sign < 0, (byte)-v._exponent);
    }

    private static readonly BigInteger MaxDecimalMantissa = new(decimal.MaxValue);

    public static explicit operator double(BigDecimal value) =>
        double.Parse(value.ToString("E30", CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture);

    public static explicit operator float(BigDecimal value) => (float)(double)value;

    public static explicit operator BigInteger(BigDecimal value) =>
        value._exponent >= 0 ? value._mantissa * BigInteger.Pow(10, value._exponent) : value._mantissa / BigInteger.Pow(10, -value._exponent);

    public static explicit operator long(BigDecimal value) => (long)(BigInteger)value;

    public static explicit operator int(BigDecimal value) => (int)(BigInteger)value;

    #endregion

    #region Arithmetic

    public static BigDecimal operator +(BigDecimal value) => value;

    public static BigDecimal operator -(BigDecimal value) => new(-value._mantissa, value._exponent);

    public static BigDecimal operator ++(BigDecimal value) => value + One;

    public static BigDecimal operator --(BigDecimal value) => value - One;

    public static BigDecimal operator +(BigDecimal left, BigDecimal right)
    {
        if (left.IsZero)
            return right;
        if (right.IsZero)
            return left;
        Align(left, right, out var a, out var b, out int exponent);
        return new BigDecimal(a + b, exponent);
    }

    public static BigDecimal operator -(BigDecimal left, BigDecimal right) => left + -right;

    public static BigDecimal operator *(BigDecimal left, BigDecimal right) =>
        new(left._mantissa * right._mantissa, left._exponent + right._exponent);

    /// <summary>Divides, keeping up to 50 significant digits past the longer operand when the quotient does not terminate.</summary>
    public static BigDecimal operator /(BigDecimal dividend, BigDecimal divisor) => Divide(dividend, divisor, DefaultDivisionDigits);

    public static BigDecimal operator %(BigDecimal left, BigDecimal right)
    {
        if (right.IsZero)
            throw new DivideByZeroException();
        Align(left, right, out var a, out var b, out int exponent);
        return new BigDecimal(a % b, exponent);
    }

    public static BigDecimal Divide(BigDecimal dividend, BigDecimal divisor, int maxExtendedDigits)
    {
        if (divisor.IsZero)
            throw new DivideByZeroException();
        if (dividend.IsZero)
            return Zero;

        // Scale the dividend so the integer quotient carries enough digits, then round the last one.
        int digits = Math.Max(dividend.Precision, divisor.Precision) + maxExtendedDigits;
        int shift = Math.Max(0, digits - dividend.Precision + divisor.Precision + 1);
        var scaled = dividend._mantissa * BigInteger.Pow(10, shift);
        var quotient = BigInteger.DivRem(scaled, divisor._mantissa, out var remainder);
        int exponent = dividend._exponent - divisor._exponent - shift;
        var result = new BigDecimal(quotient, exponent);
        if (remainder.IsZero)
            return result;

        // Non-terminating: keep the set number of digits, rounded half to even.
        int keep = digits - (result.Precision - result.DecimalPlaces);
        return Round(result, Math.Max(keep, 0), MidpointRounding.ToEven);
    }

    public static BigDecimal Abs(BigDecimal value) => value.Sign < 0 ? -value : value;

    public static BigDecimal Max(BigDecimal x, BigDecimal y) => x >= y ? x : y;

    public static BigDecimal Min(BigDecimal x, BigDecimal y) => x <= y ? x : y;

    public static BigDecimal Pow10(int exponent) => new(BigInteger.One, exponent);

    public static BigDecimal Pow(BigDecimal value, int exponent)
    {
        if (exponent < 0)
            return One / Pow(value, -exponent);
        return new BigDecimal(BigInteger.Pow(value._mantissa, exponent), value._exponent * exponent);
    }

    private static void Align(BigDecimal left, BigDecimal right, out BigInteger a, out BigInteger b, out int exponent)
    {
        exponent = Math.Min(left._exponent, right._exponent);
        a = left._mantissa * BigInteger.Pow(10, left._exponent - exponent);
        b = right._mantissa * BigInteger.Pow(10, right._exponent - exponent);
    }

    #endregion

    #region Rounding

    public static BigDecimal Round(BigDecimal value) => Round(value, 0, MidpointRounding.ToEven);

    public static BigDecimal Round(BigDecimal value, int decimals) => Round(value, decimals, MidpointRounding.ToEven);

    public static BigDecimal Round(BigDecimal value, MidpointRounding mode) => Round(value, 0, mode);

    /// <summary>Rounds to the given number of digits after the decimal point (negative values round left of it).</summary>
    public static BigDecimal Round(BigDecimal value, int decimals, MidpointRounding mode)
    {
        int drop = -decimals - value._exponent;
        if (drop <= 0)
            return value;

        var divisor = BigInteger.Pow(10, drop);
        var quotient = BigInteger.DivRem(value._mantissa, divisor, out var remainder);
        if (!remainder.IsZero)
        {
            int sign = value._mantissa.Sign;
            int half = (BigInteger.Abs(remainder) * 2).CompareTo(divisor);
            bool away = mode switch
            {
                MidpointRounding.ToZero => false,
                MidpointRounding.AwayFromZero => half >= 0,
                MidpointRounding.ToEven => half > 0 || (half == 0 && !quotient.IsEven),
                MidpointRounding.ToPositiveInfinity => sign > 0,
                MidpointRounding.ToNegativeInfinity => sign < 0,
                _ => throw new ArgumentOutOfRangeException(nameof(mode)),
            };
            if (away)
                quotient += sign;
        }

        return new BigDecimal(quotient, -decimals);
    }

    public static BigDecimal Truncate(BigDecimal value) => Round(value, 0, MidpointRounding.ToZero);

    public static BigDecimal Floor(BigDecimal value) => Round(value, 0, MidpointRounding.ToNegativeInfinity);

    public static BigDecimal Ceiling(BigDecimal value) => Round(value, 0, MidpointRounding.ToPositiveInfinity);

    #endregion

    #region Comparison

    public int CompareTo(BigDecimal other)
    {
        if (_exponent == other._exponent)
            return _mantissa.CompareTo(other._mantissa);
        if (Sign != other.Sign)
            return Sign.CompareTo(other.Sign);
        Align(this, other, out var a, out var b, out _);
        return a.CompareTo(b);
    }

    public int CompareTo(object? obj) => obj switch
    {
        null => 1,
        BigDecimal other => CompareTo(other),
        _ => throw new ArgumentException("Object is not a BigDecimal.", nameof(obj)),
    };

    public bool Equals(BigDecimal other) => _mantissa == other._mantissa && _exponent == other._exponent;

    public override bool Equals(object? obj) => obj is BigDecimal other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(_mantissa, _exponent);

    public static bool operator ==(BigDecimal left, BigDecimal right) => left.Equals(right);

    public static bool operator !=(BigDecimal left, BigDecimal right) => !left.Equals(right);

    public static bool operator <(BigDecimal left, BigDecimal right) => left.CompareTo(right) < 0;

    public static bool operator >(BigDecimal left, BigDecimal right) => left.CompareTo(right) > 0;

    public static bool operator <=(BigDecimal left, BigDecimal right) => left.CompareTo(right) <= 0;

    public static bool operator >=(BigDecimal left, BigDecimal right) => left.CompareTo(right) >= 0;

    #endregion

    #region Parsing

    public static BigDecimal Parse(string s) => Parse(s, NumberStyles.Float, CultureInfo.CurrentCulture);

    public static BigDecimal Parse(string s, IFormatProvider? provider) => Parse(s, NumberStyles.Float, provider);

    public static BigDecimal Parse(string s, NumberStyles style, IFormatProvider? provider)
    {
        ArgumentNullException.ThrowIfNull(s);
        return TryParse(s.AsSpan(), style, provider, out var result) ? result : throw new FormatException($"'{s}' is not a valid decimal number.");
    }

    public static bool TryParse(string? s, out BigDecimal result) => TryParse(s.AsSpan(), NumberStyles.Float, CultureInfo.CurrentCulture, out result);

    public static bool TryParse(string? s, IFormatProvider? provider, out BigDecimal result) => TryParse(s.AsSpan(), NumberStyles.Float, provider, out result);

    public static bool TryParse(string? s, NumberStyles style, IFormatProvider? provider, out BigDecimal result) => TryParse(s.AsSpan(), style, provider, out result);

    public static bool TryParse(ReadOnlySpan<char> s, out BigDecimal result) => TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out result);

    /// <summary>Reads digits with an optional sign, group separators (with AllowThousands), one decimal separator and an exponent (with AllowExponent).</summary>
    public static bool TryParse(ReadOnlySpan<char> s, NumberStyles style, IFormatProvider? provider, out BigDecimal result)
    {
        result = Zero;
        var info = NumberFormatInfo.GetInstance(provider);
        if ((style & NumberStyles.AllowLeadingWhite) != 0)
            s = s.TrimStart();
        if ((style & NumberStyles.AllowTrailingWhite) != 0)
            s = s.TrimEnd();
        if (s.IsEmpty)
            return false;

        bool negative = false;
        if ((style & NumberStyles.AllowLeadingSign) != 0)
        {
            if (s.StartsWith(info.NegativeSign, StringComparison.Ordinal))
            {
                negative = true;
                s = s[info.NegativeSign.Length..];
            }
            else if (s.StartsWith(info.PositiveSign, StringComparison.Ordinal))
            {
                s = s[info.PositiveSign.Length..];
            }
        }

        var digits = new StringBuilder(s.Length);
        int fractionDigits = 0;
        bool seenPoint = false;
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            if (c is >= '0' and <= '9')
            {
                digits.Append(c);
                if (seenPoint)
                    fractionDigits++;
                i++;
            }
            else if (!seenPoint && (style & NumberStyles.AllowDecimalPoint) != 0 && s[i..].StartsWith(info.NumberDecimalSeparator, StringComparison.Ordinal))
            {
                seenPoint = true;
                i += info.NumberDecimalSeparator.Length;
            }
            else if (!seenPoint && (style & NumberStyles.AllowThousands) != 0 && digits.Length > 0 && s[i..].StartsWith(info.NumberGroupSeparator, StringComparison.Ordinal))
            {
                i += info.NumberGroupSeparator.Length;
            }
            else
            {
                break;
            }
        }

        if (digits.Length == 0)
            return false;

        int exponent = 0;
        if (i < s.Length)
        {
            if ((style & NumberStyles.AllowExponent) == 0 || (s[i] != 'e' && s[i] != 'E'))
                return false;
            if (!int.TryParse(s[(i + 1)..], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out exponent))
                return false;
        }

        var mantissa = BigInteger.Parse(digits.ToString(), NumberStyles.None, CultureInfo.InvariantCulture);
        result = new BigDecimal(negative ? -mantissa : mantissa, exponent - fractionDigits);
        return true;
    }

    #endregion

    #region Formatting

    public override string ToString() => ToString(null, null);

    public string ToString(string? format) => ToString(format, null);

    public string ToString(IFormatProvider? provider) => ToString(null, provider);

    /// <summary>
    /// Formats with G (all digits, the default; R is the same), F and N (fixed and grouped, with
    /// the given or the culture's number of decimals, rounded half away from zero), P (percent)
    /// and E (scientific).
    /// </summary>
    public string ToString(string? format, IFormatProvider? provider)
    {
        var info = NumberFormatInfo.GetInstance(provider);
        if (string.IsNullOrEmpty(format))
            format = "G";

        char kind = char.ToUpperInvariant(format[0]);
        int? precision = null;
        if (format.Length > 1)
        {
            if (!int.TryParse(format.AsSpan(1), NumberStyles.None, CultureInfo.InvariantCulture, out int p))
                throw new FormatException($"Format '{format}' is not supported.");
            precision = p;
        }

        switch (kind)
        {
            case 'G':
            case 'R':
                {
                    var value = precision is > 0 && Precision > precision.Value ? Round(this, precision.Value - (Precision - DecimalPlaces), MidpointRounding.AwayFromZero) : this;
                    return value.Fixed(value.DecimalPlaces, false, info);
                }
            case 'F':
                return Round(this, precision ?? info.NumberDecimalDigits, MidpointRounding.AwayFromZero).Fixed(precision ?? info.NumberDecimalDigits, false, info);
            case 'N':
                return Round(this, precision ?? info.NumberDecimalDigits, MidpointRounding.AwayFromZero).Fixed(precision ?? info.NumberDecimalDigits, true, info);
            case 'P':
                {
                    int decimals = precision ?? info.PercentDecimalDigits;
                    var percent = Round(this * 100, decimals, MidpointRounding.AwayFromZero);
                    return percent.Fixed(decimals, true, info) + info.PercentSymbol;
                }
            case 'E':
                return Scientific(precision ?? 6, format[0], info);
            default:
                throw new FormatException($"Format '{format}' is not supported.");
        }
    }

    private string Fixed(int decimals, bool grouped, NumberFormatInfo info)
    {
        var digits = BigInteger.Abs(_mantissa).ToString(CultureInfo.InvariantCulture);
        if (_exponent > 0)
            digits += new string('0', _exponent);
        int fraction = DecimalPlaces;
        if (digits.Length <= fraction)
            digits = new string('0', fraction - digits.Length + 1) + digits;

        var integer = digits[..^fraction];
        var fractionPart = digits[^fraction..];
        if (fractionPart.Length < decimals)
            fractionPart += new string('0', decimals - fractionPart.Length);

        if (grouped && integer.Length > 3)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < integer.Length; i++)
            {
                if (i > 0 && (integer.Length - i) % 3 == 0)
                    sb.Append(info.NumberGroupSeparator);
                sb.Append(integer[i]);
            }

            integer = sb.ToString();
        }

        var text = fractionPart.Length > 0 ? integer + info.NumberDecimalSeparator + fractionPart : integer;
        return Sign < 0 ? info.NegativeSign + text : text;
    }

    private string Scientific(int decimals, char e, NumberFormatInfo info)
    {
        if (IsZero)
            return Zero.Fixed(decimals, false, info) + e + "+000";
        int exponent = Precision - 1 + _exponent;
        var scaled = Round(new BigDecimal(_mantissa, _exponent - exponent), decimals, MidpointRounding.AwayFromZero);
        if (Abs(scaled) >= 10)
        {
            exponent++;
            scaled = Round(new BigDecimal(_mantissa, _exponent - exponent), decimals, MidpointRounding.AwayFromZero);
        }

        return scaled.Fixed(decimals, false, info) + e + (exponent < 0 ? info.NegativeSign : info.PositiveSign) + Math.Abs(exponent).ToString("000", CultureInfo.InvariantCulture);
    }

    #endregion
}
