using System;
using System.Text;

/// <summary>
/// Builds SQL text step by step. Table names are quoted, because the app's table names start with a
/// digit ("2_…"); column names and parameters are written as given. Methods that take a table name
/// and a reset flag clear the text first when the flag is set; Execute and Prepare leave the text as
/// it is, so a statement can be built on the previous one.
/// </summary>
internal sealed class SchemaBuilder : IDisposable
{
    private readonly StringBuilder _text = new(128);

    public static SchemaBuilder Get() => new();

    public SchemaBuilder Reset(bool clear)
    {
        if (clear)
            _text.Clear();
        return this;
    }

    public SchemaBuilder Append(string value)
    {
        _text.Append(value);
        return this;
    }

    public SchemaBuilder Append(char value)
    {
        _text.Append(value);
        return this;
    }

    public SchemaBuilder Append(int value)
    {
        _text.Append(value);
        return this;
    }

    public SchemaBuilder TrimEnd(int count)
    {
        _text.Length -= count;
        return this;
    }

    public SchemaBuilder TableName(string name) => Append('"').Append(name).Append('"');

    public SchemaBuilder CreateTable(string name, bool reset) => Reset(reset).Append("CREATE TABLE IF NOT EXISTS ").TableName(name).Append(" (");

    public SchemaBuilder EndTable() => Append(')');

    public SchemaBuilder AlterTable(string name, bool reset) => Reset(reset).Append("ALTER TABLE ").TableName(name);

    public SchemaBuilder DropTable(string prefix, string name) => Append("DROP TABLE IF EXISTS \"").Append(prefix).Append(name).Append('"');

    public SchemaBuilder Column(string name) => Append(name);

    public SchemaBuilder TextColumn(string name) => Append(name).Append(" TEXT");

    public SchemaBuilder IntegerColumn(string name) => Append(name).Append(" INTEGER");

    public SchemaBuilder BlobColumn(string name) => Append(name).Append(" BLOB");

    public SchemaBuilder NotNull() => Append(" NOT NULL");

    public SchemaBuilder PrimaryKey() => Append(" PRIMARY KEY");

    public SchemaBuilder PrimaryKey(params string[] columns) => Append("PRIMARY KEY (").Append(string.Join(", ", columns)).Append(')');

    public SchemaBuilder Comma() => Append(", ");

    /// <summary>
    /// An item of a list followed by its comma; the list's last item is written with Append.
    /// </summary>
    public SchemaBuilder AppendItem(string value) => Append(value).Comma();

    public SchemaBuilder InsertInto(string name, bool reset) => Reset(reset).Append("INSERT INTO ").TableName(name).Append(" (");

    public SchemaBuilder InsertOrReplace(string name, bool reset) => Reset(reset).Append("INSERT OR REPLACE INTO ").TableName(name).Append(" (");

    public SchemaBuilder Values() => Append(") VALUES (");

    public SchemaBuilder EndValues() => Append(')');

    public SchemaBuilder Select() => Append("SELECT ");

    /// <summary>
    /// Selects the constant one from the table, so executing it gives 1 when a row matches.
    /// </summary>
    public SchemaBuilder SelectExists(string name, bool reset) => Reset(reset).Select().One().From(name);

    public SchemaBuilder One() => Append('1');

    public SchemaBuilder CountAll() => Append("count(*)");

    public SchemaBuilder From(string name) => Append(" FROM ").TableName(name);

    public SchemaBuilder DeleteFrom(string name, bool reset) => Reset(reset).Append("DELETE FROM ").TableName(name);

    public SchemaBuilder Update(string name, bool reset) => Reset(reset).Append("UPDATE ").TableName(name);

    public SchemaBuilder Set() => Append(" SET ");

    public SchemaBuilder Where() => Append(" WHERE ");

    public SchemaBuilder And() => Append(" AND ");

    public SchemaBuilder Or() => Append(" OR ");

    public SchemaBuilder Equal(string left, string right) => Append(left).Append(" = ").Append(right);

    public SchemaBuilder Equal(string left, int right) => Append(left).Append(" = ").Append(right);

    public SchemaBuilder GreaterOrEqual(string left, string right) => Append(left).Append(" >= ").Append(right);

    public SchemaBuilder IsNull(string value) => Append(value).Append(" IS NULL");

    /// <summary>
    /// Compares a column with a text literal; quotes inside the value are doubled.
    /// </summary>
    public SchemaBuilder EqualValue(string column, string value) => Append(column).Append(" = '").Append(value.Replace("'", "''")).Append('\'');

    public SchemaBuilder EqualValue(string column, string prefix, string value) => EqualValue(column, string.Concat(prefix, value));

    public int Execute(SqliteDatabase database)
    {
        using var statement = Prepare(database);
        return statement.Execute();
    }

    public SqlStatements Prepare(SqliteDatabase database) => database.CreateCommand(ToString().AsSpan());

    public override string ToString() => _text.ToString();

    public void Dispose() => _text.Clear();
}
