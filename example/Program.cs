// A caller's use of the library: it creates the COM server's objects (here the stand-ins of
// stubs/ComServer) and then works only through the interfaces of src/.
using System;
using System.IO;
using ADODB;
using ComServer;

// Creates a table with a GUID-based name, adds two rows through a recordset, reads them back as
// text, writes that text to a temporary file with one stream and reads it back with another, then
// drops the table.
var connection = Environment.GetEnvironmentVariable("PROGRAM_PG") ?? "Host=localhost;Username=postgres;Password=postgres;Database=postgres";
var table = "example_" + Guid.NewGuid().ToString("N");
_Recordset_Deprecated recordset = new RecordsetObject();
recordset.Open($"CREATE TABLE {table} (id int PRIMARY KEY, name text)", connection);
try
{
	recordset.Open(table, connection, CursorTypeEnum.adOpenUnspecified, LockTypeEnum.adLockOptimistic, 2);
	recordset.AddNew(new object[] { "id", "name" }, new object[] { 1, "Ada" });
	recordset.AddNew();
	recordset["id"] = 2;
	recordset["name"] = "Grace";
	recordset.Update();
	// Goes back to the first row, so GetString covers both added rows.
	recordset.MoveFirst();
	var records = recordset.GetString(StringFormatEnum.adClipString, -1, ", ", Environment.NewLine);
	recordset.Close();
	Console.Write(records);

	var path = Path.Combine(Path.GetTempPath(), table + ".txt");
	_Stream_Deprecated output = new StreamObject();
	output.Open();
	output.WriteText(records);
	output.SaveToFile(path, SaveOptionsEnum.adSaveCreateOverWrite);
	output.Close();

	_Stream_Deprecated input = new StreamObject();
	input.Open();
	input.LoadFromFile(path);
	Console.Write(input.ReadText());
	input.Close();
	File.Delete(path);
}
finally
{
	// Runs in finally, so the table is dropped even when an earlier step throws.
	recordset.Open($"DROP TABLE {table}", connection);
}
