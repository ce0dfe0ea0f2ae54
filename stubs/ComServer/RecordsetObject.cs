// A stand-in for the recordset object of the system COM server, which this machine lacks (there is
// no COM here). It fetches all rows at once into a DataTable with a DataView over them, reaches
// PostgreSQL through Npgsql and writes changes back with a data adapter and a command builder.
namespace ComServer;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using ADODB;
using Npgsql;

public class RecordsetObject : _Recordset_Deprecated
{
	object source;
	object connection;
	int options = -1;
	object filter = 0;
	string sort = "";
	string index = "";
	DataTable table;
	DataView view;
	NpgsqlDataAdapter adapter;
	Queue<DataTable> results;
	List<DataRow> marks;
	int position;
	int returnTo;
	DataRowView edited;

	public Properties Properties { get; } = new RecordsetProperties();

	public Fields_Deprecated Fields { get; } = new RecordsetFields();

	public object ActiveConnection { get => connection; set => connection = value; }

	public void let_ActiveConnection(object pvar) => connection = pvar;

	public object Source { get => source; set => source = value; }

	public void let_Source(string pvSource) => source = pvSource;

	public object ActiveCommand => source as NpgsqlCommand;

	public CursorTypeEnum CursorType { get; set; } = CursorTypeEnum.adOpenForwardOnly;

	public LockTypeEnum LockType { get; set; } = LockTypeEnum.adLockReadOnly;

	public CursorLocationEnum CursorLocation { get; set; } = CursorLocationEnum.adUseServer;

	public int CacheSize { get; set; } = 1;

	public int PageSize { get; set; } = 10;

	public int MaxRecords { get; set; }

	public MarshalOptionsEnum MarshalOptions { get; set; } = MarshalOptionsEnum.adMarshalAll;

	public bool StayInSync { get; set; } = true;

	public object DataSource { get; set; }

	public string DataMember { get; set; }

	public int State => (int)(table == null ? ObjectStateEnum.adStateClosed : ObjectStateEnum.adStateOpen);

	DataView View => view ?? throw new COMException("The recordset is closed.");

	public bool BOF => position < 0 || View.Count == 0;

	public bool EOF => position >= View.Count;

	/// <summary>
	/// RecordCount counts the view's records for every cursor type; ADO returns -1 when the cursor,
	/// such as forward-only, cannot give the count.
	/// </summary>
	public int RecordCount => View.Count;

	DataRowView Current => BOF || EOF ? throw new COMException("There is no current record: BOF or EOF is true.") : view[position];

	static bool Given(object argument) => argument is not (null or Missing);

	public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
	{
		if (Given(Source))
			source = Source;
		if (Given(ActiveConnection))
			connection = ActiveConnection;
		if (CursorType != CursorTypeEnum.adOpenUnspecified)
			this.CursorType = CursorType;
		if (LockType != LockTypeEnum.adLockUnspecified)
			this.LockType = LockType;
		options = Options;
		Fetch();
	}

	/// <summary>Runs the source and keeps its first result; a source that returns no rows leaves the recordset closed.</summary>
	void Fetch()
	{
		if (!Given(source))
			throw new COMException("Open needs a source: SQL text, a table name, a command or a file that _xSave wrote.");
		marks = new List<DataRow>();
		if (connection == null && source is string file)
		{
			var saved = new DataTable();
			saved.ReadXml(file);
			Show(saved);
			return;
		}
		var select = source as NpgsqlCommand ?? new NpgsqlCommand(options is 2 or 512 ? "SELECT * FROM " + source : (string)source,
			connection as NpgsqlConnection ?? new NpgsqlConnection((string)connection));
		results = new Queue<DataTable>();
		Server(() =>
		{
			var closed = select.Connection.State == ConnectionState.Closed;
			if (closed)
				select.Connection.Open();
			try
			{
				using var reader = select.ExecuteReader();
				for (var more = reader.FieldCount > 0; more; more = reader.NextResult())
				{
					var rows = new DataTable("row");
					for (var i = 0; i < reader.FieldCount; i++)
						rows.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
					var values = new object[reader.FieldCount];
					while ((MaxRecords <= 0 || rows.Rows.Count < MaxRecords) && reader.Read())
					{
						reader.GetValues(values);
						rows.LoadDataRow(values, true);
					}
					results.Enqueue(rows);
				}
			}
			finally
			{
				if (closed)
					select.Connection.Close();
			}
		});
		if (results.Count == 0)
			return;
		adapter = new NpgsqlDataAdapter(select);
		_ = new NpgsqlCommandBuilder(adapter);
		Show(results.Dequeue());
	}

	void Show(DataTable rows)
	{
		table = rows;
		// A Filter that is not a string, such as an array of bookmarks, shows every record here;
		// ADO applies such a Filter.
		view = new DataView(table, filter as string ?? "", sort, DataViewRowState.CurrentRows);
		position = 0;
	}

	/// <summary>Reports a failure of the database as the COM server does, with a COMException.</summary>
	static void Server(Action call)
	{
		try
		{
			call();
		}
		catch (Exception e) when (e is not COMException)
		{
			throw new COMException(e.Message, e);
		}
	}

	public void Close()
	{
		table = null;
		view = null;
		edited = null;
	}

	/// <summary>
	/// Cancel does nothing in this stub; in ADO it stops a pending asynchronous Open.
	/// </summary>
	public void Cancel()
	{
	}

	/// <summary>Returns a recordset over the source's next result, and the number of its rows; null when none is left.</summary>
	public _Recordset_Deprecated NextRecordset(out object RecordsAffected)
	{
		RecordsAffected = 0;
		if (results == null || results.Count == 0)
			return null;
		var next = new RecordsetObject { results = results, marks = new List<DataRow>() };
		next.Show(results.Dequeue());
		RecordsAffected = next.RecordCount;
		return next;
	}

	public _Recordset_Deprecated Clone(LockTypeEnum LockType)
	{
		var clone = (RecordsetObject)MemberwiseClone();
		clone.edited = null;
		clone.Show(table);
		if (LockType != LockTypeEnum.adLockUnspecified)
			clone.LockType = LockType;
		return clone;
	}

	public _Recordset_Deprecated _xClone() => Clone(LockTypeEnum.adLockUnspecified);

	public void Requery(int Options)
	{
		Post();
		Close();
		Fetch();
	}

	/// <summary>Reads again from PostgreSQL the values of the records held, matched by primary key.</summary>
	public void Resync(AffectEnum AffectRecords, ResyncEnum ResyncValues)
	{
		var fresh = new DataTable();
		adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
		Server(() => adapter.Fill(fresh));
		// ResyncValues is ignored, and fresh values always replace the current ones; ADO's
		// adResyncUnderlyingValues leaves current values untouched.
		var rows = AffectRecords == AffectEnum.adAffectCurrent ? [Current.Row] : View.Cast<DataRowView>().Select(row => row.Row).ToArray();
		foreach (var row in rows)
		{
			var found = fresh.Rows.Find(fresh.PrimaryKey.Select(key => row[key.ColumnName]).ToArray());
			if (found != null)
			{
				row.ItemArray = found.ItemArray;
				row.AcceptChanges();
			}
		}
	}

	public void _xResync(AffectEnum AffectRecords) => Resync(AffectRecords, ResyncEnum.adResyncAllValues);

	public void _xSave(string FileName, PersistFormatEnum PersistFormat)
	{
		if (File.Exists(FileName))
			throw new COMException($"The file {FileName} already exists.");
		// PersistFormat is ignored: rows are always written as DataTable XML with its schema,
		// unlike ADO, which writes its own ADTG or XML format.
		View.ToTable("row").WriteXml(FileName, XmlWriteMode.WriteSchema);
	}

	// Moving

	public void Move(int NumRecords, object Start)
	{
		Post();
		position = Math.Clamp((Given(Start) ? Locate(Start) : position) + NumRecords, -1, View.Count);
	}

	public void MoveNext()
	{
		if (EOF)
			throw new COMException("MoveNext is not allowed at EOF.");
		Move(1, null);
	}

	public void MovePrevious()
	{
		if (BOF)
			throw new COMException("MovePrevious is not allowed at BOF.");
		Move(-1, null);
	}

	public void MoveFirst() => Go(0);

	public void MoveLast() => Go(View.Count - 1);

	void Go(int to)
	{
		Post();
		position = to;
	}

	PositionEnum_Param Place(int number) => BOF ? PositionEnum_Param.adPosBOF : EOF ? PositionEnum_Param.adPosEOF : (PositionEnum_Param)number;

	public PositionEnum_Param AbsolutePosition
	{
		get => Place(position + 1);
		set => Go((int)value - 1);
	}

	public PositionEnum_Param AbsolutePage
	{
		get => Place(position / PageSize + 1);
		set => Go(((int)value - 1) * PageSize);
	}

	public int PageCount => (View.Count + PageSize - 1) / PageSize;

	// Bookmarks: a record's bookmark is its index in marks, a list that clones share.

	public object Bookmark
	{
		get
		{
			var row = Current.Row;
			if (!marks.Contains(row))
				marks.Add(row);
			return marks.IndexOf(row);
		}
		set => Go(Locate(value));
	}

	DataRow Marked(object bookmark) => bookmark is int i && i >= 0 && i < marks.Count ? marks[i] : null;

	int IndexOf(DataRow row)
	{
		for (var i = 0; i < View.Count; i++)
			if (view[i].Row == row)
				return i;
		return -1;
	}

	int Locate(object bookmark) => IndexOf(Marked(bookmark)) is var i and >= 0 ? i : throw new COMException("The bookmark is not one of this recordset's.");

	public CompareEnum CompareBookmarks(object Bookmark1, object Bookmark2)
	{
		int first = IndexOf(Marked(Bookmark1)), second = IndexOf(Marked(Bookmark2));
		return first < 0 || second < 0 ? CompareEnum.adCompareNotComparable : (CompareEnum)(first.CompareTo(second) + 1);
	}

	// Reading

	DataColumn Column(object index) =>
		(index is string name ? table.Columns[name] : table.Columns[Convert.ToInt32(index)]) ?? throw new COMException($"The recordset has no field {index}.");

	public object this[object Index]
	{
		get => Current[Column(Index).Ordinal];
		set => Edit()[Column(Index).Ordinal] = value;
	}

	public object GetRows(int Rows, object Start, object Fields)
	{
		Post();
		if (Given(Start))
			position = Locate(Start);
		_ = Current;
		var columns = !Given(Fields) ? table.Columns.Cast<DataColumn>().ToArray()
			: Fields is Array names ? names.Cast<object>().Select(Column).ToArray() : [Column(Fields)];
		var count = Rows < 0 ? view.Count - position : Math.Min(Rows, view.Count - position);
		var values = new object[columns.Length, count];
		for (var row = 0; row < count; row++)
			for (var field = 0; field < columns.Length; field++)
				values[field, row] = view[position + row][columns[field].Ordinal];
		position += count;
		return values;
	}

	public string GetString(StringFormatEnum StringFormat, int NumRows, string ColumnDelimeter, string RowDelimeter, string NullExpr)
	{
		var values = (object[,])GetRows(NumRows, null, null);
		var text = new StringBuilder();
		for (var row = 0; row < values.GetLength(1); row++)
		{
			for (var field = 0; field < values.GetLength(0); field++)
			{
				var value = values[field, row];
				text.Append(field == 0 ? "" : ColumnDelimeter is "" ? "\t" : ColumnDelimeter).Append(value is DBNull ? NullExpr : value);
			}
			text.Append(RowDelimeter is "" ? "\r" : RowDelimeter);
		}
		return text.ToString();
	}

	// Editing: an edit in progress is a DataRowView in edit; it is posted on Update or when moving off it.

	public EditModeEnum EditMode => edited == null ? EditModeEnum.adEditNone : edited.IsNew ? EditModeEnum.adEditAdd : EditModeEnum.adEditInProgress;

	public int Status => Current.Row.RowState switch { DataRowState.Added => 1, DataRowState.Modified => 2, _ => 8 };

	void Writable()
	{
		if (LockType == LockTypeEnum.adLockReadOnly)
			throw new COMException("The recordset is read-only.");
	}

	DataRowView Edit()
	{
		Writable();
		if (edited == null)
		{
			edited = Current;
			edited.BeginEdit();
		}
		return edited;
	}

	void Set(object fields, object values)
	{
		if (fields is Array names)
			for (var i = 0; i < names.Length; i++)
				this[names.GetValue(i)] = ((Array)values).GetValue(i);
		else
			this[fields] = values;
	}

	public void AddNew(object FieldList, object Values)
	{
		Writable();
		Post();
		returnTo = position;
		edited = View.AddNew();
		position = view.Count - 1;
		if (Given(FieldList))
			Update(FieldList, Values);
	}

	public void Update(object Fields, object Values)
	{
		if (Given(Fields))
			Set(Fields, Values);
		Post();
	}

	void Post()
	{
		if (edited == null)
			return;
		var row = edited.Row;
		edited.EndEdit();
		edited = null;
		position = IndexOf(row);
		if (LockType != LockTypeEnum.adLockBatchOptimistic)
			Write(row);
	}

	public void CancelUpdate()
	{
		if (edited == null)
			return;
		var added = edited.IsNew;
		edited.CancelEdit();
		edited = null;
		if (added)
			position = returnTo;
	}

	/// <summary>The deleted record leaves the view; the recordset stands on the record before it, so MoveNext reaches the one after.</summary>
	public void Delete(AffectEnum AffectRecords)
	{
		// AffectRecords is ignored, and only the current record is deleted; in ADO the deleted
		// record stays current until the next move, unlike the step back here.
		Writable();
		var row = Current.Row;
		row.Delete();
		position--;
		if (LockType != LockTypeEnum.adLockBatchOptimistic)
			Write(row);
	}

	void Write(params DataRow[] rows) => Server(() => adapter.Update(rows));

	public void UpdateBatch(AffectEnum AffectRecords)
	{
		Post();
		Write(AffectRecords == AffectEnum.adAffectCurrent ? [Current.Row] : table.Rows.Cast<DataRow>().ToArray());
	}

	public void CancelBatch(AffectEnum AffectRecords)
	{
		CancelUpdate();
		if (AffectRecords == AffectEnum.adAffectCurrent)
			Current.Row.RejectChanges();
		else
			table.RejectChanges();
		position = Math.Min(position, view.Count);
	}

	// Filter, sort, find and seek: handed to DataView, whose expressions take the recordset's criteria as they are.

	public object Filter { get => filter; set => Reshape(records => records.RowFilter = (filter = value) as string ?? ""); }

	public string Sort { get => sort; set => Reshape(records => records.Sort = sort = value); }

	/// <summary>Posts a pending edit, changes which records the view shows or their order, and moves to the first.</summary>
	void Reshape(Action<DataView> change)
	{
		Post();
		change(View);
		position = 0;
	}

	public void Find(string Criteria, int SkipRecords, SearchDirectionEnum SearchDirection, object Start)
	{
		Post();
		// DataTable.Select accepts compound criteria joined by AND or OR; ADO Find accepts a
		// criterion on one column only.
		var matches = table.Select(Criteria).ToHashSet();
		var step = SearchDirection == SearchDirectionEnum.adSearchBackward ? -1 : 1;
		var i = (Given(Start) ? Locate(Start) : position) + step * SkipRecords;
		while (i >= 0 && i < View.Count && !matches.Contains(view[i].Row))
			i += step;
		position = Math.Clamp(i, -1, view.Count);
	}

	/// <summary>The stand-in takes an index name as the column, or comma-separated columns, that the index covers, and orders the records by it.</summary>
	public string Index { get => index; set => Reshape(records => records.Sort = index = value); }

	public void Seek(object KeyValues, SeekEnum SeekOption)
	{
		Post();
		var found = View.FindRows(KeyValues is Array key ? key.Cast<object>().ToArray() : [KeyValues]);
		position = found.Length > 0 ? IndexOf(found[0].Row) : view.Count;
	}

	public bool Supports(CursorOptionEnum CursorOptions)
	{
		// adMovePrevious is reported, and backward moves work, for every CursorType; ADO refuses
		// backward moves on a forward-only cursor.
		var can = CursorOptionEnum.adMovePrevious | CursorOptionEnum.adBookmark | CursorOptionEnum.adApproxPosition | CursorOptionEnum.adFind
			| CursorOptionEnum.adSeek | CursorOptionEnum.adIndex | CursorOptionEnum.adHoldRecords | CursorOptionEnum.adResync;
		if (LockType != LockTypeEnum.adLockReadOnly)
			can |= CursorOptionEnum.adAddNew | CursorOptionEnum.adDelete | CursorOptionEnum.adUpdate;
		if (LockType == LockTypeEnum.adLockBatchOptimistic)
			can |= CursorOptionEnum.adUpdateBatch;
		return (CursorOptions & ~can) == 0;
	}
}

/// <summary>The recordset's Fields collection; its interface declares no members.</summary>
public class RecordsetFields : Fields_Deprecated
{
}

/// <summary>The recordset's Properties collection; its interface declares no members.</summary>
public class RecordsetProperties : Properties
{
}
