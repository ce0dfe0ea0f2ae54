/*
 * Checks how a recordset's Filter, Sort, Find, Index and Seek choose and order records. It expects
 * rows ann 30, bob without a score, cy 10 and dee 20, at ids 1 to 4.
 */
namespace Program.Tests;

using ADODB;
using Xunit;

public class RecordsetSearchTests
{
	[Fact]
	public void FilterAndSort()
	{
		var recordset = Db.Open($"SELECT id, name, score FROM {Db.Table()} ORDER BY id");
		recordset.MoveLast();
		recordset.Filter = "score >= 20 OR name LIKE 'b*'";
		// bob passes the LIKE test even though the missing score fails the comparison, and setting
		// a filter returns to the first record, id 1.
		Assert.Equal((3, 1), (recordset.RecordCount, recordset["id"]));
		recordset.Sort = "name DESC";
		Assert.Equal(new object[,] { { "dee", "bob", "ann" } }, recordset.GetRows(-1, Fields: "name"));
		recordset.Filter = "name LIKE '%z%'";
		Assert.True(recordset.EOF && recordset.RecordCount == 0);
		recordset.Filter = 0;
		Assert.Equal((4, 4), (recordset.RecordCount, recordset["id"]));
		recordset.Sort = "";
		Assert.Equal(1, recordset["id"]);
	}

	[Fact]
	public void FindAndSeek()
	{
		var recordset = Db.Open($"SELECT id, name, score FROM {Db.Table()} ORDER BY id");
		recordset.Find("score > 15");
		Assert.Equal(1, recordset["id"]);
		recordset.Find("score > 15", 1);
		Assert.Equal(4, recordset["id"]);
		var last = recordset.Bookmark;
		// The search starts one record before the bookmarked dee and stops on cy, whose 10 is
		// under 25.
		recordset.Find("score < 25", 1, SearchDirectionEnum.adSearchBackward, last);
		Assert.Equal(3, recordset["id"]);
		recordset.Find("name = 'nobody'", 0, SearchDirectionEnum.adSearchBackward);
		Assert.True(recordset.BOF);
		recordset.Find("name = 'nobody'", 0, SearchDirectionEnum.adSearchForward, last);
		Assert.True(recordset.EOF);

		recordset.Index = "score";
		recordset.Seek(20, SeekEnum.adSeekFirstEQ);
		Assert.Equal(4, recordset["id"]);
		recordset.Index = "name, score";
		recordset.Seek(new object[] { "cy", 10 });
		Assert.Equal(3, recordset["id"]);
		recordset.Seek(new object[] { "cy", 11 });
		Assert.True(recordset.EOF);
	}
}
