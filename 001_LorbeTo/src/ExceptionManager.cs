/// <summary>
/// The app's own throw helpers for its SQLite storage.
/// </summary>
internal static class ExceptionManager
{
    public static void ThrowOpenFailed(SqliteDatabase.ResultCode result, string databasePath) =>
        throw new SqliteException(result, $"cannot open the database '{databasePath}'");

    public static void ThrowKeyFailed(SqliteDatabase.ResultCode result, string error) => throw new SqliteException(result, error);

    public static void ThrowTransactionMismatch() =>
        throw new System.InvalidOperationException("Only the innermost transaction level can be released.");
}
