namespace VelvoTix.Collections;

/// <summary>
/// Sizes for hash tables.
/// </summary>
public static class HashHelpers
{
    /// <summary>
    /// The shared one-bucket array of every empty slim dictionary; it is never rented or written.
    /// </summary>
    public static readonly int[] SizeOneIntArray = new int[1];

    /// <summary>
    /// The smallest prime not below min.
    /// </summary>
    public static int GetPrime(int min)
    {
        if (min <= 2)
            return 2;
        for (var candidate = min | 1; candidate < int.MaxValue; candidate += 2)
        {
            if (IsPrime(candidate))
                return candidate;
        }

        return min;
    }

    private static bool IsPrime(int candidate)
    {
        var limit = (int)Math.Sqrt(candidate);
        for (var divisor = 3; divisor <= limit; divisor += 2)
        {
            if (candidate % divisor == 0)
                return false;
        }

        return true;
    }
}
