/*
 * Immutable bottom-sheet request whose result is a BigDecimal. It stores the minimum, maximum,
 * step and precision given to its constructor unchanged and exposes them through getters and the
 * Maximum property.
 */
using VelvoTix.CompositeUI.Interfaces;
using Singulink.Numerics;

internal sealed class RangeSectionRequest : ISectionApiRequest<RangeSectionRequest, BigDecimal>, IBottomSheetRequest
{
    private readonly BigDecimal _minimum;
    private readonly BigDecimal _maximum;
    private readonly BigDecimal _step;
    private readonly int _precision;

    public RangeSectionRequest(BigDecimal minimum, BigDecimal maximum, BigDecimal step, int precision)
    {
        _minimum = minimum;
        _maximum = maximum;
        _step = step;
        _precision = precision;
    }

    public BigDecimal GetMinimum() => _minimum;

    public BigDecimal Maximum => _maximum;

    public BigDecimal GetStep() => _step;

    public int GetPrecision() => _precision;

    public bool IsBottomSheet => true;
}
