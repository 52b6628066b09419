internal sealed partial class BeamQueryHandler
{
    public sealed partial class BeamQuery
    {
        /// <summary>
        /// The accounts' list is pooled (GetQueryInfo rents it); disposing the query returns it.
        /// </summary>
        public void Dispose() => Accounts.Dispose();
    }
}
