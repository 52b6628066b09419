internal sealed partial class ConfigApiHandler
{
    public sealed partial class PooledItemsHolder
    {
        /// <summary>
        /// Gives the pooled items back to their pool.
        /// </summary>
        public void Dispose() => Items.Dispose();
    }
}
