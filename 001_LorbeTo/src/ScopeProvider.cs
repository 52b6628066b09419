using System;

/// <summary>
/// Opens a transaction level on a SqliteDatabase: the outermost one is a transaction, nested ones
/// are savepoints. Commit releases the level; disposing it uncommitted rolls it back.
/// </summary>
internal static class ScopeProvider
{
    public static Transaction BeginTransaction(SqliteDatabase database) => new(database, database.StartTransaction());

    public sealed class Transaction : IDisposable
    {
        private readonly SqliteDatabase _database;
        private readonly int _level;
        private bool _isReleased;

        internal Transaction(SqliteDatabase database, int level)
        {
            _database = database;
            _level = level;
        }

        public void Commit()
        {
            if (_isReleased)
                return;
            _isReleased = true;
            _database.ReleaseTransaction(_level, true);
        }

        public void Dispose()
        {
            if (_isReleased)
                return;
            _isReleased = true;
            _database.ReleaseTransaction(_level, false);
        }
    }
}
