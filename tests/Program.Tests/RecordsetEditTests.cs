/*
 * Exercises recordset editing against a live PostgreSQL table, checking both the recordset's own
 * state and what reached the table by querying it afterwards. Optimistic locking writes on each
 * Update, move or Delete, while batch optimistic locking holds changes until UpdateBatch. The
 * asserted names and scores expect starting rows with ids 1 to 4, named ann, bob, cy and dee, with
 * scores 30, none, 10 and 20.
 */
namespace Program.Tests;

using System.Runtime.InteropServices;
using ADODB;
using Xunit;

public class RecordsetEditTests
{
	[Fact]
	public void EditAtOnce()
	{
		var table = Db.Table();
		var recordset = Db.Open($"SELECT * FROM {table} ORDER BY id", LockTypeEnum.adLockOptimistic);
		recordset.AddNew();
		Assert.Equal(EditModeEnum.adEditAdd, recordset.EditMode);
		recordset["id"] = 5;
		recordset["name"] = "eve";
		recordset.Update();
		Assert.Equal((EditModeEnum.adEditNone, 5), (recordset.EditMode, recordset["id"]));
		recordset.AddNew(new object[] { "id", "name" }, new object[] { 6, "fay" });
		recordset.MoveFirst();
		// The cancelled ann? never reaches the table; the next edit, amy, is written when MoveNext
		// posts it.
		recordset["name"] = "ann?";
		Assert.Equal(EditModeEnum.adEditInProgress, recordset.EditMode);
		recordset.CancelUpdate();
		recordset["name"] = "amy";
		recordset.MoveNext();
		recordset.Update("score", 99);
		recordset.MoveNext();
		// Delete steps back to bob, so the following MoveNext lands on dee, id 4, rather than past
		// it.
		recordset.Delete();
		recordset.MoveNext();
		Assert.Equal(4, recordset["id"]);
		// concat_ws skips the null scores of eve and fay, so those entries show the name alone.
		Assert.Equal("amy 30,bob 99,dee 20,eve,fay", Db.Scalar($"SELECT string_agg(concat_ws(' ', name, score), ',' ORDER BY id) FROM {table}"));
	}

	[Fact]
	public void BatchEdits()
	{
		var table = Db.Table();
		var recordset = Db.Open($"SELECT * FROM {table} ORDER BY id", LockTypeEnum.adLockBatchOptimistic);
		recordset["name"] = "amy";
		recordset.MoveNext();
		recordset.AddNew(new object[] { "id", "name" }, new object[] { 5, "eve" });
		Assert.Equal(1, recordset.Status);
		recordset.MoveFirst();
		Assert.Equal(2, recordset.Status);
		recordset.MoveNext();
		Assert.Equal(8, recordset.Status);
		recordset.Delete();
		// The count is 4 rows plus 1 for the still-present ann, which proves no batch change has
		// been written yet.
		Assert.Equal(5L, Db.Scalar($"SELECT count(*) + (SELECT count(*) FROM {table} WHERE name = 'ann') FROM {table}"));
		recordset.UpdateBatch();
		Assert.Equal("amy,cy,dee,eve", Db.Scalar($"SELECT string_agg(name, ',' ORDER BY id) FROM {table}"));

		recordset.MoveFirst();
		recordset["name"] = "abe";
		recordset.MoveNext();
		recordset["name"] = "cyd";
		recordset.Update();
		recordset.UpdateBatch(AffectEnum.adAffectCurrent);
		// The current row was just written and accepted, so rejecting its changes keeps cyd; only
		// the unsent abe is still pending.
		recordset.CancelBatch(AffectEnum.adAffectCurrent);
		recordset.MoveFirst();
		Assert.Equal(2, recordset.Status);
		recordset.CancelBatch();
		// Rejecting every change restores amy, so the final UpdateBatch has nothing left to write.
		Assert.Equal((8, "amy"), (recordset.Status, recordset["name"]));
		recordset.UpdateBatch();
		Assert.Equal("amy,cyd,dee,eve", Db.Scalar($"SELECT string_agg(name, ',' ORDER BY id) FROM {table}"));
	}

	[Fact]
	public void Refresh()
	{
		var table = Db.Table();
		var recordset = Db.Open($"SELECT id, name FROM {table} ORDER BY id");
		recordset.MoveNext();
		Db.Scalar($"UPDATE {table} SET name = 'new' WHERE id IN (2, 3); INSERT INTO {table} VALUES (5, 'eve'); DELETE FROM {table} WHERE id = 4");
		recordset.Resync(AffectEnum.adAffectCurrent);
		Assert.Equal(("new", 4), (recordset["name"], recordset.RecordCount));
		recordset.MoveNext();
		Assert.Equal("cy", recordset["name"]);
		recordset._xResync(AffectEnum.adAffectAll);
		Assert.Equal((3, "new"), (recordset["id"], recordset["name"]));
		recordset.Requery();
		Assert.Equal("1 ann\r2 new\r3 new\r5 eve\r", recordset.GetString(StringFormatEnum.adClipString, -1, " "));
	}

	[Fact]
	public void NextResult()
	{
		var table = Db.Table();
		var recordset = Db.Open($"SELECT id FROM {table} WHERE id < 3; SELECT name FROM {table} ORDER BY id");
		Assert.Equal(2, recordset.RecordCount);
		var next = recordset.NextRecordset(out var rows);
		Assert.Equal((4, "ann"), (rows, next["name"]));
		Assert.Null(next.NextRecordset(out _));
	}

	[Fact]
	public void EditingReadOnlyIsRefused()
	{
		var table = Db.Table();
		var recordset = Db.Open($"SELECT * FROM {table}");
		Assert.Throws<COMException>(() => recordset["name"] = "x");
		Assert.Throws<COMException>(() => recordset.AddNew());
		Assert.Throws<COMException>(() => recordset.Delete());
		Assert.Equal(4L, Db.Scalar($"SELECT count(*) FROM {table} WHERE name <> 'x'"));
	}
}
