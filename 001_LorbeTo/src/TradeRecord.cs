/*
 * Immutable record of a timestamp, three BigDecimal amounts and two integers, all set once from
 * the primary constructor. AreValuesEqual reports whether the two integers match.
 */
using System;
using Singulink.Numerics;

internal sealed class TradeRecord(int firstValue, int secondValue, DateTime timestamp, BigDecimal firstAmount, BigDecimal secondAmount, BigDecimal thirdAmount)
{
    public readonly DateTime Timestamp = timestamp;
    public readonly BigDecimal FirstAmount = firstAmount;
    public readonly BigDecimal SecondAmount = secondAmount;
    public readonly BigDecimal ThirdAmount = thirdAmount;

    public readonly int FirstValue = firstValue;
    public readonly int SecondValue = secondValue;

    public bool AreValuesEqual() => FirstValue == SecondValue;
}
