internal static class PoolStatusValueExtensions
{
    public static bool IsOpen(this PoolStatusValue status) => status == PoolStatusValue.Open;
}
