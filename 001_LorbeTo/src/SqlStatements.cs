using System;
using System.Text;
using SQLitePCL;
using VelvoTix.Collections;

/// <summary>
/// One prepared statement on a SqliteDatabase connection. Values are bound by parameter name
/// ("@a"); Reset clears the previous run and its bindings before the statement is used again.
/// </summary>
internal sealed class SqlStatements : IDisposable
{
    private readonly SqliteDatabase _database;
    private sqlite3_stmt? _statement;

    public SqlStatements(SqliteDatabase database)
    {
        _database = database;
    }

    public void SetCommandText(ReadOnlySpan<char> commandText)
    {
        var bytes = new byte[Encoding.UTF8.GetByteCount(commandText)];
        Encoding.UTF8.GetBytes(commandText, bytes);
        SetCommandText(bytes);
    }

    public void SetCommandText(ReadOnlySpan<byte> commandText)
    {
        _statement?.Dispose();
        _statement = null;
        Check(raw.sqlite3_prepare_v2(_database.Connection(), commandText, out var statement));
        _statement = statement;
    }

    public void Reset()
    {
        var statement = GetStatement();
        raw.sqlite3_reset(statement);
        raw.sqlite3_clear_bindings(statement);
    }

    public void Bind(string? value, string name)
    {
        if (value == null)
            Check(raw.sqlite3_bind_null(GetStatement(), GetIndex(name)));
        else
            Check(raw.sqlite3_bind_text(GetStatement(), GetIndex(name), value));
    }

    public void Bind(int value, string name) => Check(raw.sqlite3_bind_int(GetStatement(), GetIndex(name), value));

    public void Bind(long value, string name) => Check(raw.sqlite3_bind_int64(GetStatement(), GetIndex(name), value));

    public void Bind(double value, string name) => Check(raw.sqlite3_bind_double(GetStatement(), GetIndex(name), value));

    public void Bind(ReadOnlySpan<byte> value, string name) => Check(raw.sqlite3_bind_blob(GetStatement(), GetIndex(name), value));

    public void Bind(ReadOnlyMemory<byte> value, string name) => Bind(value.Span, name);

    /// <summary>
    /// Runs the statement once. A statement that yields a row gives the row's first column as an
    /// integer (a count, or the constant one of an exists query); a query without rows gives 0, and
    /// any other statement gives the number of rows it changed.
    /// </summary>
    public int Execute()
    {
        var statement = GetStatement();
        try
        {
            var result = raw.sqlite3_step(statement);
            if (result == raw.SQLITE_ROW)
                return raw.sqlite3_column_int(statement, 0);
            if (result != raw.SQLITE_DONE)
                Check(result);
            return raw.sqlite3_stmt_readonly(statement) != 0 ? 0 : raw.sqlite3_changes(_database.Connection());
        }
        finally
        {
            raw.sqlite3_reset(statement);
        }
    }

    /// <summary>
    /// The rows stay readable until the returned row is disposed, which resets the statement.
    /// </summary>
    public DbRow Query() => new(this, GetStatement());

    public void Dispose()
    {
        _statement?.Dispose();
        _statement = null;
    }

    private sqlite3_stmt GetStatement()
    {
        if (_statement == null)
            throw new ObjectDisposedException(nameof(SqlStatements));
        return _statement;
    }

    private int GetIndex(string name)
    {
        var index = raw.sqlite3_bind_parameter_index(GetStatement(), name);
        if (index == 0)
            throw new ArgumentException($"The statement has no parameter {name}.", nameof(name));
        return index;
    }

    private void Check(int result)
    {
        if (result != raw.SQLITE_OK)
            throw new SqliteException((SqliteDatabase.ResultCode)result, _database.GetLastError());
    }

    public struct DbRow : IDisposable
    {
        private readonly SqlStatements _owner;
        private readonly sqlite3_stmt _statement;

        internal DbRow(SqlStatements owner, sqlite3_stmt statement)
        {
            _owner = owner;
            _statement = statement;
        }

        public bool Read()
        {
            var result = raw.sqlite3_step(_statement);
            if (result == raw.SQLITE_ROW)
                return true;
            if (result != raw.SQLITE_DONE)
                _owner.Check(result);
            return false;
        }

        public readonly bool IsNull(int index) => raw.sqlite3_column_type(_statement, index) == raw.SQLITE_NULL;

        /// <summary>
        /// A NULL column gives null.
        /// </summary>
        public readonly string GetString(int index) => IsNull(index) ? null! : raw.sqlite3_column_text(_statement, index).utf8_to_string();

        public readonly int GetInt32(int index) => raw.sqlite3_column_int(_statement, index);

        public readonly long GetInt64(int index) => raw.sqlite3_column_int64(_statement, index);

        public readonly long? GetNullableInt64(int index) => IsNull(index) ? null : raw.sqlite3_column_int64(_statement, index);

        public readonly double GetDouble(int index) => raw.sqlite3_column_double(_statement, index);

        public readonly byte[] GetBytes(int index) => raw.sqlite3_column_blob(_statement, index).ToArray();

        /// <summary>
        /// The blob as secret data.
        /// </summary>
        public readonly ApiHandle GetBlob(int index) => new(GetBytes(index), ApiTargetKind.Binary);

        /// <summary>
        /// Copies the blob into the shared buffer and returns its place there; a NULL column gives an
        /// empty memory. Buffers replaced while growing are kept until the buffer is disposed, so
        /// every returned memory stays valid as long as the buffer.
        /// </summary>
        public readonly ReadOnlyMemory<byte> GetBlob(int index, ref PooledBufferWriterSlim<byte> buffer)
        {
            if (IsNull(index))
                return default;
            var blob = raw.sqlite3_column_blob(_statement, index);
            if (!buffer.IsInitialized)
                buffer = PooledBufferWriterSlim.Get<byte>(true);
            if (blob.IsEmpty)
                return default;
            var memory = buffer.GetMemoryAdvance(blob.Length);
            blob.CopyTo(memory.Span);
            return memory;
        }

        public readonly void Dispose()
        {
            if (_statement != null)
                raw.sqlite3_reset(_statement);
        }
    }
}
