namespace Program.Tests;

using System;
using ADODB;
using ComServer;
using Npgsql;

/// <summary>PostgreSQL for the tests: each test makes tables of its own in the schema program_tests, which is made anew once a run.</summary>
static class Db
{
	public static readonly string Connection = new NpgsqlConnectionStringBuilder(
		Environment.GetEnvironmentVariable("PROGRAM_PG") ?? "Host=localhost;Username=postgres;Password=postgres;Database=postgres")
		{ SearchPath = "program_tests" }.ConnectionString;

	static Db() => Scalar("DROP SCHEMA IF EXISTS program_tests CASCADE; CREATE SCHEMA program_tests");

	/// <summary>A new table: id (the primary key), name and score, holding (1 ann 30) (2 bob NULL) (3 cy 10) (4 dee 20).</summary>
	public static string Table()
	{
		var name = "t" + Guid.NewGuid().ToString("N");
		Scalar($"CREATE TABLE {name} (id int PRIMARY KEY, name text, score int); INSERT INTO {name} VALUES (1, 'ann', 30), (2, 'bob', NULL), (3, 'cy', 10), (4, 'dee', 20)");
		return name;
	}

	/// <summary>Runs SQL on a connection of its own and returns the first value it gives.</summary>
	public static object Scalar(string sql)
	{
		using var connection = new NpgsqlConnection(Connection);
		connection.Open();
		return new NpgsqlCommand(sql, connection).ExecuteScalar();
	}

	public static _Recordset_Deprecated Open(string sql, LockTypeEnum lockType = LockTypeEnum.adLockReadOnly)
	{
		_Recordset_Deprecated recordset = new RecordsetObject();
		recordset.Open(sql, Connection, CursorTypeEnum.adOpenUnspecified, lockType);
		return recordset;
	}
}
