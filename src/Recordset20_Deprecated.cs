/*
 * Declares the managed view of a COM recordset interface so that .NET code can drive an existing
 * COM object through its vtable or through IDispatch. No member has a managed body: each accessor
 * and method is an InternalCall stub that the runtime forwards to the COM object, converting
 * arguments as the MarshalAs attributes direct. The interface extends Recordset15_Deprecated, but
 * every inherited member is declared again with new, in COM vtable order, because the runtime
 * builds the slot layout only from what this declaration lists. Callers get an instance by casting
 * a runtime callable wrapper, which makes the runtime query the object for the GUID below.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ADODB
{
	/// <summary>
	/// ComImport tells the runtime that the type is implemented by an unmanaged COM object. The
	/// Guid is the interface id requested when a wrapper is cast to this type, so changing it
	/// changes which COM interface the cast asks for.
	/// </summary>
	[ComImport]
	[Guid("0000054F-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface Recordset20_Deprecated : Recordset15_Deprecated
	{
		/// <summary>
		/// The getter marshals its result as a COM interface pointer, which reaches managed code
		/// wrapped as a Properties object.
		/// </summary>
		[DispId(500)]
		new Properties Properties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(500)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The getter and setter share dispatch id 1000, as property get and put do under
		/// IDispatch; ComAliasName only records the type-library alias name.
		/// </summary>
		[DispId(1000)]
		[ComAliasName("ADODB.PositionEnum_Param")]
		new PositionEnum_Param AbsolutePosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1000)]
			[return: ComAliasName("ADODB.PositionEnum_Param")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1000)]
			[param: In]
			[param: ComAliasName("ADODB.PositionEnum_Param")]
			set;
		}

		/// <summary>
		/// Three members share dispatch id 1001. The getter returns a VARIANT, the setter hands
		/// over an IDispatch reference, and let_ActiveConnection passes a VARIANT by value. A
		/// string therefore has to go through let_ActiveConnection, because the setter marshals its
		/// value as IDispatch.
		/// </summary>
		new object ActiveConnection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1001)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1001)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		/// <summary>
		/// Declared directly after the property so that its vtable slot follows the property's
		/// accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1001)]
		new void let_ActiveConnection([In] [MarshalAs(UnmanagedType.Struct)] object pvar);

		[DispId(1002)]
		new bool BOF
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1002)]
			get;
		}

		/// <summary>
		/// Marshaled as a VARIANT in both directions, so the runtime type of the managed object
		/// follows the variant type that the COM side returns.
		/// </summary>
		[DispId(1003)]
		new object Bookmark
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1003)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1003)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1004)]
		new int CacheSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1004)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1004)]
			[param: In]
			set;
		}

		[DispId(1005)]
		new CursorTypeEnum CursorType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1005)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1005)]
			[param: In]
			set;
		}

		[DispId(1006)]
		new bool EOF
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1006)]
			get;
		}

		/// <summary>
		/// Dispatch id 0 makes Fields the default member, so a late-bound call that names no member
		/// reaches this property.
		/// </summary>
		[DispId(0)]
		new Fields_Deprecated Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1008)]
		new LockTypeEnum LockType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1008)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1008)]
			[param: In]
			set;
		}

		/// <summary>
		/// ComAliasName keeps only the ADO_LONGPTR name as metadata. The value itself crosses as a
		/// 32-bit int, so limits above int.MaxValue cannot be expressed through this declaration.
		/// </summary>
		[ComAliasName("ADODB.ADO_LONGPTR")]
		[DispId(1009)]
		new int MaxRecords
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1009)]
			[return: ComAliasName("ADODB.ADO_LONGPTR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1009)]
			[param: In]
			[param: ComAliasName("ADODB.ADO_LONGPTR")]
			set;
		}

		[ComAliasName("ADODB.ADO_LONGPTR")]
		[DispId(1010)]
		new int RecordCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1010)]
			[return: ComAliasName("ADODB.ADO_LONGPTR")]
			get;
		}

		/// <summary>
		/// Source follows the same pattern as ActiveConnection: the setter passes an IDispatch
		/// reference, and a plain string goes through let_Source as a BStr.
		/// </summary>
		new object Source
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1011)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1011)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1011)]
		new void let_Source([In] [MarshalAs(UnmanagedType.BStr)] string pvSource);

		/// <summary>
		/// Both arguments are optional VARIANTs, so a caller can omit one or both of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1012)]
		new void AddNew(
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FieldList,
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Values);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1013)]
		new void CancelUpdate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1014)]
		new void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1015)]
		new void Delete([In] AffectEnum AffectRecords = AffectEnum.adAffectCurrent);

		/// <summary>
		/// If Rows is omitted, the DefaultParameterValue attribute sends -1 as the row count, and
		/// Start and Fields are sent as missing optional values. The result comes back as a single
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1016)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object GetRows(
			[In] [Optional] [DefaultParameterValue(-1)] int Rows,
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Start,
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Fields);

		/// <summary>
		/// NumRecords crosses as a 32-bit int, like the other ADO_LONGPTR values in this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1017)]
		new void Move(
			[In] [ComAliasName("ADODB.ADO_LONGPTR")] int NumRecords,
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Start);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1018)]
		new void MoveNext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1019)]
		new void MovePrevious();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1020)]
		new void MoveFirst();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1021)]
		new void MoveLast();

		/// <summary>
		/// Unlike the ActiveConnection and Source properties, Open takes both of those values as
		/// VARIANTs, so a string or an object is accepted here. Omitted enum arguments send the
		/// Unspecified members, and Options sends -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1022)]
		new void Open(
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Source,
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ActiveConnection,
			[In] CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified,
			[In] LockTypeEnum LockType = LockTypeEnum.adLockUnspecified,
			[In] int Options = -1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1023)]
		new void Requery([In] int Options = -1);

		/// <summary>
		/// Hidden from type-library browsers. It keeps its slot in the vtable order, while the
		/// two-argument Resync declared last uses its own dispatch id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809378)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		new void _xResync([In] AffectEnum AffectRecords = AffectEnum.adAffectAll);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1025)]
		new void Update(
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Fields,
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Values);

		[ComAliasName("ADODB.PositionEnum_Param")]
		[DispId(1047)]
		new PositionEnum_Param AbsolutePage
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1047)]
			[return: ComAliasName("ADODB.PositionEnum_Param")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1047)]
			[param: In]
			[param: ComAliasName("ADODB.PositionEnum_Param")]
			set;
		}

		[DispId(1026)]
		new EditModeEnum EditMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1026)]
			get;
		}

		[DispId(1030)]
		new object Filter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1030)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1030)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// The page count is read-only and uses the same 32-bit ADO_LONGPTR mapping as MaxRecords.
		/// </summary>
		[ComAliasName("ADODB.ADO_LONGPTR")]
		[DispId(1050)]
		new int PageCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1050)]
			[return: ComAliasName("ADODB.ADO_LONGPTR")]
			get;
		}

		[DispId(1048)]
		new int PageSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1048)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1048)]
			[param: In]
			set;
		}

		[DispId(1031)]
		new string Sort
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1031)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1031)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1029)]
		new int Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1029)]
			get;
		}

		[DispId(1054)]
		new int State
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1054)]
			get;
		}

		/// <summary>
		/// Hidden counterpart of Clone further down. This one takes no LockType argument and sits
		/// at a different slot and dispatch id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809392)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new _Recordset_Deprecated _xClone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1035)]
		new void UpdateBatch([In] AffectEnum AffectRecords = AffectEnum.adAffectAll);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1049)]
		new void CancelBatch([In] AffectEnum AffectRecords = AffectEnum.adAffectAll);

		[DispId(1051)]
		new CursorLocationEnum CursorLocation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1051)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1051)]
			[param: In]
			set;
		}

		/// <summary>
		/// The affected-record count comes back through an optional out VARIANT, and the next
		/// recordset is returned as a new interface wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1052)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new _Recordset_Deprecated NextRecordset([Optional] [MarshalAs(UnmanagedType.Struct)] out object RecordsAffected);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1036)]
		new bool Supports([In] CursorOptionEnum CursorOptions);

		/// <summary>
		/// IndexerName gives the C# indexer the metadata name Collect. Its accessors are hidden,
		/// and Index crosses as a VARIANT, so any value that marshals to a variant can be used as
		/// the key.
		/// </summary>
		[DispId(-8)]
		[IndexerName("Collect")]
		new object this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-8)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-8)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1053)]
		new MarshalOptionsEnum MarshalOptions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1053)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1053)]
			[param: In]
			set;
		}

		/// <summary>
		/// Only Criteria is required. An omitted SkipRecords sends 0, an omitted SearchDirection
		/// sends adSearchForward, and an omitted Start goes as a missing VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1058)]
		new void Find(
			[In] [MarshalAs(UnmanagedType.BStr)] string Criteria,
			[In] [Optional] [DefaultParameterValue(0)] [ComAliasName("ADODB.ADO_LONGPTR")] int SkipRecords,
			[In] [Optional] [DefaultParameterValue(SearchDirectionEnum.adSearchForward)] SearchDirectionEnum SearchDirection,
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Start);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1055)]
		new void Cancel();

		/// <summary>
		/// Marshaled as IUnknown rather than IDispatch, so the object assigned here does not need
		/// to support late binding.
		/// </summary>
		[DispId(1056)]
		new object DataSource
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1056)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1056)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		/// <summary>
		/// Hidden save entry. Both arguments have compile-time defaults, so a caller can omit them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874883)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		new void _xSave(
			[In] [MarshalAs(UnmanagedType.BStr)] string FileName = "",
			[In] PersistFormatEnum PersistFormat = PersistFormatEnum.adPersistADTG);

		/// <summary>
		/// Read-only, and returned as an IDispatch reference wrapped for managed code.
		/// </summary>
		[DispId(1061)]
		new object ActiveCommand
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1061)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(1063)]
		new bool StayInSync
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1063)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1063)]
			[param: In]
			set;
		}

		/// <summary>
		/// Each argument has a default, so GetString() with no arguments sends adClipString, -1 as
		/// the row count and the declared default delimiter strings. The result crosses back as a
		/// BStr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1062)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetString(
			[In] StringFormatEnum StringFormat = StringFormatEnum.adClipString,
			[In] int NumRows = -1,
			[In] [MarshalAs(UnmanagedType.BStr)] string ColumnDelimeter = "",
			[In] [MarshalAs(UnmanagedType.BStr)] string RowDelimeter = "",
			[In] [MarshalAs(UnmanagedType.BStr)] string NullExpr = "");

		[DispId(1064)]
		new string DataMember
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1064)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1064)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Both bookmarks cross as VARIANTs, and the comparison result comes back as a CompareEnum
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1065)]
		new CompareEnum CompareBookmarks(
			[In] [MarshalAs(UnmanagedType.Struct)] object Bookmark1,
			[In] [MarshalAs(UnmanagedType.Struct)] object Bookmark2);

		/// <summary>
		/// An omitted LockType sends adLockUnspecified. The clone comes back as a separate
		/// _Recordset_Deprecated wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1034)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new _Recordset_Deprecated Clone([In] LockTypeEnum LockType = LockTypeEnum.adLockUnspecified);

		/// <summary>
		/// The last slot of the interface. Inserting any member above it would shift every later
		/// vtable slot out of line with the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1024)]
		new void Resync(
			[In] AffectEnum AffectRecords = AffectEnum.adAffectAll,
			[In] ResyncEnum ResyncValues = ResyncEnum.adResyncAllValues);
	}
}
