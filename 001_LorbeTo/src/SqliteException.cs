using System;

/// <summary>
/// A failed SQLite call, with its result code.
/// </summary>
internal sealed class SqliteException : Exception
{
    private readonly SqliteDatabase.ResultCode _resultCode;

    public SqliteException(SqliteDatabase.ResultCode resultCode, string message) : base($"SQLite error {(int)resultCode} ({resultCode}): {message}")
    {
        _resultCode = resultCode;
    }

    public SqliteDatabase.ResultCode GetResultCode() => _resultCode;
}
