/*
 * Checks RecordsetObject's opening, moving, bookmarks, reading, paging, cloning, saving to a file
 * and Supports on PostgreSQL tables. The expected values assume ids 1 to 4, named ann, bob, cy and
 * dee, with scores 30, none, 10 and 20.
 */
namespace Program.Tests;

using System;
using System.IO;
using System.Runtime.InteropServices;
using ADODB;
using ComServer;
using Npgsql;
using Xunit;

public class RecordsetTests
{
	[Fact]
	public void OpenAndClose()
	{
		var table = Db.Table();
		_Recordset_Deprecated recordset = new RecordsetObject();
		Assert.Equal((CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, CursorLocationEnum.adUseServer, 1, 10, true),
			(recordset.CursorType, recordset.LockType, recordset.CursorLocation, recordset.CacheSize, recordset.PageSize, recordset.StayInSync));
		recordset.MaxRecords = 2;
		// Options 2 makes Open select every column of the named table, and MaxRecords stops
		// reading after two rows; the unspecified cursor type keeps forward-only.
		recordset.Open(table, Db.Connection, CursorTypeEnum.adOpenUnspecified, LockTypeEnum.adLockOptimistic, 2);
		Assert.Equal(((int)ObjectStateEnum.adStateOpen, 2, LockTypeEnum.adLockOptimistic), (recordset.State, recordset.RecordCount, recordset.LockType));
		recordset.Close();
		Assert.Equal((int)ObjectStateEnum.adStateClosed, recordset.State);

		using var connection = new NpgsqlConnection(Db.Connection);
		var command = new NpgsqlCommand($"SELECT name FROM {table} WHERE id = @id", connection);
		command.Parameters.AddWithValue("id", 3);
		recordset.MaxRecords = 0;
		recordset.Source = command;
		// Open without a source keeps the command set as Source; Fetch opens its closed connection
		// and closes it again after reading.
		recordset.Open();
		Assert.Equal(("cy", 1), (recordset["name"], recordset.RecordCount));
		Assert.Same(command, ((Recordset21_Deprecated)recordset).ActiveCommand);

		Recordset15_Deprecated create = new RecordsetObject();
		create.let_ActiveConnection(Db.Connection);
		create.let_Source($"CREATE TABLE {table}_made (id int)");
		create.Open();
		// CREATE TABLE returns no result, so the recordset stays closed while the statement still
		// runs, as the count on the new table confirms.
		Assert.Equal((int)ObjectStateEnum.adStateClosed, create.State);
		Assert.Equal(0L, Db.Scalar($"SELECT count(*) FROM {table}_made"));
	}

	[Fact]
	public void Move()
	{
		var recordset = Db.Open($"SELECT id FROM {Db.Table()} ORDER BY id");
		Assert.Equal((4, 1, (PositionEnum_Param)1), (recordset.RecordCount, recordset["id"], recordset.AbsolutePosition));
		var first = recordset.Bookmark;
		recordset.MoveLast();
		recordset.MovePrevious();
		var third = recordset.Bookmark;
		// Move counts from the bookmarked first record: 0 minus 1 clamps to -1, which is BOF.
		recordset.Move(-1, first);
		Assert.True(recordset.BOF);
		Assert.Equal(PositionEnum_Param.adPosBOF, recordset.AbsolutePosition);
		// From BOF, -1 plus 2 gives index 1, the record with id 2.
		recordset.Move(2);
		Assert.Equal(2, recordset["id"]);
		recordset.AbsolutePosition = (PositionEnum_Param)4;
		recordset.MoveNext();
		Assert.Equal((true, PositionEnum_Param.adPosEOF), (recordset.EOF, recordset.AbsolutePosition));
		recordset.Bookmark = third;
		Assert.Equal(3, recordset["id"]);
		// Bookmarks index a shared list (first 0, third 1), but comparison uses view order 0 and
		// 2, so CompareTo plus one gives 0, 1 and 2, and x locates nothing.
		Assert.Equal(
			(CompareEnum.adCompareLessThan, CompareEnum.adCompareEqual, CompareEnum.adCompareGreaterThan, CompareEnum.adCompareNotComparable),
			(recordset.CompareBookmarks(first, third), recordset.CompareBookmarks(third, third), recordset.CompareBookmarks(third, first), recordset.CompareBookmarks(first, "x")));

		var empty = Db.Open($"SELECT id FROM {Db.Table()} WHERE false");
		Assert.True(empty.BOF && empty.EOF);
	}

	[Fact]
	public void Read()
	{
		var recordset = Db.Open($"SELECT id, name, score FROM {Db.Table()} ORDER BY id");
		Assert.Equal((1, "ann"), (recordset["id"], recordset[1]));
		var first = recordset.Bookmark;
		recordset.MoveNext();
		Assert.Equal(DBNull.Value, recordset["score"]);
		// GetRows fills fields by rows, takes a field by name or by ordinal, and advances past the
		// two rows read, so id 4 is next.
		Assert.Equal(new object[,] { { "bob", "cy" }, { DBNull.Value, 10 } }, recordset.GetRows(2, Fields: new object[] { "name", 2 }));
		Assert.Equal(4, recordset["id"]);
		Assert.Equal(new object[,] { { "ann", "bob", "cy", "dee" } }, recordset.GetRows(-1, first, "name"));
		Assert.True(recordset.EOF);
		recordset.MoveFirst();
		// Without delimiters, the output puts a tab between fields and a CR after each row.
		Assert.Equal("1\tann\t30\r", recordset.GetString(StringFormatEnum.adClipString, 1));
		Assert.Equal("2,bob,-;3,cy,10;4,dee,20;", recordset.GetString(StringFormatEnum.adClipString, -1, ",", ";", "-"));
		Assert.True(recordset.EOF);
	}

	[Fact]
	public void Pages()
	{
		var recordset = Db.Open($"SELECT id FROM {Db.Table()} ORDER BY id");
		recordset.PageSize = 3;
		// With PageSize 3, four records make (4 + 2) / 3 = 2 pages, and position 0 is on page 0 /
		// 3 + 1 = 1.
		Assert.Equal((2, (PositionEnum_Param)1), (recordset.PageCount, recordset.AbsolutePage));
		// Page 2 starts at position (2 - 1) * 3 = 3, the record with id 4.
		recordset.AbsolutePage = (PositionEnum_Param)2;
		Assert.Equal((4, (PositionEnum_Param)2), (recordset["id"], recordset.AbsolutePage));
		recordset.MoveNext();
		Assert.Equal(PositionEnum_Param.adPosEOF, recordset.AbsolutePage);
	}

	[Fact]
	public void Clone()
	{
		var recordset = Db.Open($"SELECT id, name FROM {Db.Table()} ORDER BY id", LockTypeEnum.adLockOptimistic);
		recordset.MoveLast();
		var last = recordset.Bookmark;
		var clone = recordset.Clone();
		Assert.Equal((1, LockTypeEnum.adLockOptimistic), (clone["id"], clone.LockType));
		// The clone shares the table, the bookmark list and the adapter, so its write shows in the
		// original recordset and in the database.
		clone.Bookmark = last;
		clone["name"] = "zed";
		clone.Update();
		Assert.Equal("zed", recordset["name"]);
		Assert.Equal(LockTypeEnum.adLockReadOnly, recordset._xClone().Clone(LockTypeEnum.adLockReadOnly).LockType);
	}

	[Fact]
	public void SaveAndReopen()
	{
		var recordset = Db.Open($"SELECT id, name, score FROM {Db.Table()} WHERE id < 3 ORDER BY id");
		var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
		recordset._xSave(path, PersistFormatEnum.adPersistXML);
		Assert.Throws<COMException>(() => recordset._xSave(path));
		_Recordset_Deprecated saved = new RecordsetObject();
		// With no connection, a string source is read as the saved XML file; the reopened rows
		// keep bob's null score.
		saved.Open(path);
		File.Delete(path);
		Assert.Equal("1,ann,30;2,bob,-;", saved.GetString(StringFormatEnum.adClipString, -1, ",", ";", "-"));
	}

	[Fact]
	public void Supports()
	{
		var table = Db.Table();
		var always = CursorOptionEnum.adMovePrevious | CursorOptionEnum.adBookmark | CursorOptionEnum.adApproxPosition | CursorOptionEnum.adFind
			| CursorOptionEnum.adSeek | CursorOptionEnum.adIndex | CursorOptionEnum.adHoldRecords | CursorOptionEnum.adResync;
		var edits = CursorOptionEnum.adAddNew | CursorOptionEnum.adDelete | CursorOptionEnum.adUpdate;
		var readOnly = Db.Open($"SELECT * FROM {table}");
		Assert.True(readOnly.Supports(always));
		// Supports is true only when every requested flag is available, so one unavailable edit
		// flag fails the whole set.
		Assert.False(readOnly.Supports(CursorOptionEnum.adMovePrevious | CursorOptionEnum.adAddNew));
		var optimistic = Db.Open($"SELECT * FROM {table}", LockTypeEnum.adLockOptimistic);
		Assert.True(optimistic.Supports(always | edits));
		Assert.False(optimistic.Supports(CursorOptionEnum.adUpdateBatch));
		Assert.True(Db.Open($"SELECT * FROM {table}", LockTypeEnum.adLockBatchOptimistic).Supports(edits | CursorOptionEnum.adUpdateBatch));
	}

	[Fact]
	public void OpenWithoutSourceAndMovingOrReadingPastTheEndsAreRefused()
	{
		_Recordset_Deprecated unset = new RecordsetObject();
		unset.let_ActiveConnection(Db.Connection);
		Assert.Throws<COMException>(() => unset.Open());
		var recordset = Db.Open($"SELECT id FROM {Db.Table()} WHERE id = 1");
		// On the first of a single record, MovePrevious is allowed and reaches BOF; the second
		// call is refused.
		recordset.MovePrevious();
		Assert.Throws<COMException>(() => recordset.MovePrevious());
		// From BOF, Move(2) reaches index 1, which equals the count, so the recordset is at EOF.
		recordset.Move(2);
		Assert.Throws<COMException>(() => recordset.MoveNext());
		Assert.Throws<COMException>(() => recordset["id"]);
	}
}
