/*
 * Wraps one SQLite connection, opened read-write and created if absent, and tracks nested
 * transactions with a depth counter. Depth 1 uses begin, commit and rollback; deeper levels use
 * savepoints named SP plus the depth. StartTransaction and ReleaseTransaction both hold Lock()
 * while they change the depth. Callers must release levels in reverse order, passing the level
 * that StartTransaction returned. Commands come from CreateCommand and are disposed after one
 * execution.
 */
using System;
using VelvoTix;
using VelvoTix.Common;
using SQLitePCL;

internal sealed class SqliteDatabase : DisposableBase
{
    #region Fields

    private readonly sqlite3 _connection;
    private readonly string _databasePath;
    private int _transactionDepth;
    private bool _isKeyed;
    private readonly bool _useSavepoints;
    private readonly bool _enableForeignKeys;
    private readonly string _dateFormat;

    #endregion

    #region Constructors

    static SqliteDatabase()
    {
        // Runs the SQLitePCL provider setup once for the type, before any connection is opened.
        Batteries_V2.Init();
    }

    public SqliteDatabase(string databasePath, bool useSavepoints = true, bool enableForeignKeys = true,
        string dateFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff")
    {
        Should.NotBeNull(databasePath, nameof(databasePath));
        var result = (ResultCode)raw.sqlite3_open_v2(databasePath, out _connection,
            raw.SQLITE_OPEN_READWRITE | raw.SQLITE_OPEN_CREATE, null);
        // Any result other than OK goes to the open-failure path before the remaining fields are
        // set.
        if (result != ResultCode.OK)
            ExceptionManager.ThrowOpenFailed(result, databasePath);
        _dateFormat = dateFormat;
        _useSavepoints = useSavepoints;
        _enableForeignKeys = enableForeignKeys;
        _databasePath = databasePath;
    }

    #endregion

    #region Methods

    public sqlite3 Connection() => _connection;

    public string GetDatabasePath() => _databasePath;

    /// <summary>
    /// Only the exact path ":memory:", as used by CreateInMemory, counts as in-memory.
    /// </summary>
    public bool IsInMemory() => GetDatabasePath() == ":memory:";

    public bool IsInTransaction() => TransactionDepth() != 0;

    public int TransactionDepth() => _transactionDepth;

    private void SetTransactionDepth(int depth) => _transactionDepth = depth;

    public bool IsKeyed() => _isKeyed;

    private void SetIsKeyed(bool isKeyed) => _isKeyed = isKeyed;

    public bool GetUseSavepoints() => _useSavepoints;

    public bool GetEnableForeignKeys() => _enableForeignKeys;

    public string GetDateFormat() => _dateFormat;

    public static SqliteDatabase CreateInMemory() => new(":memory:");

    public ActionToken Lock()
    {
        ThrowIfDisposed();
        return ActionToken.Lock(_connection);
    }

    public int StartTransaction()
    {
        using (Lock())
        {
            BeginTransactionCore();
            return TransactionDepth();
        }
    }

    public void ReleaseTransaction(int level, bool commit)
    {
        using (Lock())
        {
            try
            {
                // A level that doesn't match the current depth goes to the mismatch path. The one
                // exception is a rollback when no transaction is open, which returns quietly, so
                // rolling back after a failure already reset the depth does nothing.
                if (TransactionDepth() != level)
                {
                    if (TransactionDepth() == 0 && !commit)
                        return;
                    ExceptionManager.ThrowTransactionMismatch();
                }

                // Trace: after two StartTransaction calls the depth is 2. ReleaseTransaction(2,
                // true) lowers it to 1 and runs "release SP2"; ReleaseTransaction(1, true) then
                // lowers it to 0 and runs "commit".
                var depth = TransactionDepth() - 1;
                SetTransactionDepth(depth);
                if (depth == 0)
                    ExecuteCommand(commit ? "commit" : "rollback", false);
                else
                {
                    using (var builder = SchemaBuilder.Get())
                        builder.Append(commit ? "release " : "rollback to ").Append("SP").Append(level).Execute(this);
                }
            }
            catch
            {
                // Any failure abandons the whole nest. The depth drops to 0, the outer transaction
                // is rolled back with errors ignored, and the original exception is rethrown.
                SetTransactionDepth(0);
                ExecuteCommand("rollback", true);
                throw;
            }
        }
    }

    public void ApplyKey(ReadOnlySpan<byte> key)
    {
        ThrowIfDisposed();
        // A non-OK result passes the connection's last error message to the key-failure path.
        // IsKeyed is set only after this check.
        var result = (ResultCode)raw.sqlite3_key(_connection, key);
        if (result != ResultCode.OK)
            ExceptionManager.ThrowKeyFailed(result, GetLastError());
        SetIsKeyed(true);
    }

    public void EnableWriteAheadLog()
    {
        ThrowIfDisposed();
        using (var command = CreateCommand("PRAGMA journal_mode=WAL"))
            command.Execute();
    }

    public string GetLastError()
    {
        ThrowIfDisposed();
        return raw.sqlite3_errmsg(Connection()).utf8_to_string();
    }

    public SqlStatements CreateCommand()
    {
        ThrowIfDisposed();
        return new SqlStatements(this);
    }

    public SqlStatements CreateCommand(ReadOnlySpan<char> commandText)
    {
        var command = CreateCommand();
        command.SetCommandText(commandText);
        return command;
    }

    public SqlStatements CreateCommand(ReadOnlySpan<byte> commandText)
    {
        var command = CreateCommand();
        command.SetCommandText(commandText);
        return command;
    }

    public int ExecuteCommand(ReadOnlySpan<char> commandText, bool ignoreErrors)
    {
        ThrowIfDisposed();
        try
        {
            // The command is disposed after its single execution, whether it succeeds or throws.
            using (var command = CreateCommand(commandText))
                return command.Execute();
        }
        catch
        {
            // With ignoreErrors set, the exception is swallowed and 0 is returned in place of the
            // command's result.
            if (!ignoreErrors)
                throw;
        }

        return 0;
    }

    public int ExecuteQueryCount(ReadOnlySpan<char> commandText)
    {
        using (var command = CreateCommand(commandText))
            return command.Execute();
    }

    protected override void DisposeInternal() => _connection.Dispose();

    private void BeginTransactionCore()
    {
        int depth;
        try
        {
            // The depth is raised before any SQL runs, so the savepoint name uses the new depth:
            // going from 1 to 2 issues "savepoint SP2".
            depth = TransactionDepth() + 1;
            SetTransactionDepth(depth);
            if (depth == 1)
                ExecuteCommand("begin transaction", false);
            else
            {
                using (var builder = SchemaBuilder.Get())
                    builder.Append("savepoint ").Append("SP").Append(TransactionDepth()).Execute(this);
            }
        }
        catch (SqliteException e)
        {
            // After busy, out-of-memory, interrupt, I/O and disk-full errors, SQLite may already
            // have rolled back the transaction itself. So these roll back everything and reset the
            // depth to 0, while other SQLite errors only undo the increment.
            switch (e.GetResultCode())
            {
                case ResultCode.Busy:
                case ResultCode.NoMem:
                case ResultCode.Interrupt:
                case ResultCode.IOError:
                case ResultCode.Full:
                    ExecuteCommand("rollback", true);
                    SetTransactionDepth(0);
                    throw;
            }
            depth = TransactionDepth() - 1;
            SetTransactionDepth(depth);
            throw;
        }
        catch
        {
            // A non-SQLite failure only undoes this increment and leaves the outer levels open.
            depth = TransactionDepth() - 1;
            SetTransactionDepth(depth);
            throw;
        }
    }

    #endregion

    #region Nested Types

    /// <summary>
    /// The numbers line up with SQLite's primary result codes, so raw integer results are cast
    /// straight to this enum, as the constructor and ApplyKey do.
    /// </summary>
    public enum ResultCode
    {
        OK = 0,
        Error = 1,
        Internal = 2,
        Perm = 3,
        Abort = 4,
        Busy = 5,
        Locked = 6,
        NoMem = 7,
        ReadOnly = 8,
        Interrupt = 9,
        IOError = 10,
        Corrupt = 11,
        NotFound = 12,
        Full = 13,
        CannotOpen = 14,
        LockErr = 15,
        Empty = 16,
        SchemaChngd = 17,
        TooBig = 18,
        Constraint = 19,
        Mismatch = 20,
        Misuse = 21,
        NotImplementedLFS = 22,
        AccessDenied = 23,
        Format = 24,
        Range = 25,
        NonDBFile = 26,
        Notice = 27,
        Warning = 28,
        Row = 100,
        Done = 101
    }

    #endregion
}
