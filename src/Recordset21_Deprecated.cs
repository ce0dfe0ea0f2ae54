/*
 * Declares the managed view of a COM recordset interface from the ADO type library, so .NET code
 * can drive an ADODB recordset through either vtable slots or IDispatch. Every member is marked
 * MethodImpl InternalCall, so the runtime forwards each call to the COM object instead of running
 * managed code. Arguments and results are marshalled as VARIANT (Struct), BSTR, IDispatch or
 * IUnknown as marked, and omitted optional arguments are filled with the defaults shown. Because
 * the interface is imported, the order of its members fixes the slot layout, which must match the
 * type library.
 */
namespace ADODB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual and FDispatchable let the object be reached both by early-bound slots and by DispId
    /// through IDispatch; the GUID must equal the type library's interface identifier, or casting a
    /// recordset object to this interface fails with InvalidCastException.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00000555-0000-0010-8000-00AA006D2EA4")]
    public interface Recordset21_Deprecated : Recordset20_Deprecated
    {
        /// <summary>
        /// Properties is returned as an interface pointer, which the runtime wraps in a runtime
        /// callable wrapper for the caller.
        /// </summary>
        [DispId(500)]
        Properties Properties { [MethodImpl(MethodImplOptions.InternalCall), DispId(500)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Typed with the PositionEnum_Param alias rather than a plain int, so the type library's
        /// alias is kept on both the getter and the setter.
        /// </summary>
        [DispId(0x3e8), ComAliasName("ADODB.PositionEnum_Param")]
        PositionEnum_Param AbsolutePosition { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: ComAliasName("ADODB.PositionEnum_Param")] get; [param: In, ComAliasName("ADODB.PositionEnum_Param")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] set; }
        /// <summary>
        /// The setter marshals only an IDispatch reference, so assigning here passes an object; any
        /// other VARIANT, such as a string, has to go through let_ActiveConnection, which shares
        /// DispId 0x3e9.
        /// </summary>
        object ActiveConnection { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9), SpecialName]
        void let_ActiveConnection([In, MarshalAs(UnmanagedType.Struct)] object pvar);
        /// <summary>
        /// BOF and EOF are read-only; bool on a COM interface marshals as VARIANT_BOOL by default.
        /// </summary>
        [DispId(0x3ea)]
        bool BOF { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)] get; }
        /// <summary>
        /// Bookmark travels as a VARIANT both ways, so a value read here can be stored and later
        /// assigned back or passed to CompareBookmarks.
        /// </summary>
        [DispId(0x3eb)]
        object Bookmark { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)] set; }
        [DispId(0x3ec)]
        int CacheSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)] set; }
        [DispId(0x3ed)]
        CursorTypeEnum CursorType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ed)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ed)] set; }
        [DispId(0x3ee)]
        bool EOF { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ee)] get; }
        /// <summary>
        /// DispId 0 makes Fields the default member, so a late-bound call on the recordset that
        /// names no member reaches it.
        /// </summary>
        [DispId(0)]
        Fields_Deprecated Fields { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x3f0)]
        LockTypeEnum LockType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f0)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f0)] set; }
        /// <summary>
        /// The ADO_LONGPTR alias is kept for the type library while the managed type stays a 32-bit
        /// int, the same for RecordCount, PageCount and Move's NumRecords, so values beyond int
        /// range cannot pass through them.
        /// </summary>
        [DispId(0x3f1), ComAliasName("ADODB.ADO_LONGPTR")]
        int MaxRecords { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f1)] [return: ComAliasName("ADODB.ADO_LONGPTR")] get; [param: In, ComAliasName("ADODB.ADO_LONGPTR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f1)] set; }
        [DispId(0x3f2), ComAliasName("ADODB.ADO_LONGPTR")]
        int RecordCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f2)] [return: ComAliasName("ADODB.ADO_LONGPTR")] get; }
        /// <summary>
        /// Same split as ActiveConnection: the property setter sends an IDispatch reference, while
        /// let_Source sends text as a BSTR under DispId 0x3f3.
        /// </summary>
        object Source { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f3)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f3)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f3), SpecialName]
        void let_Source([In, MarshalAs(UnmanagedType.BStr)] string pvSource);
        /// <summary>
        /// FieldList and Values are optional object arguments, so either can be left out when
        /// calling from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f4)]
        void AddNew([In, Optional, MarshalAs(UnmanagedType.Struct)] object FieldList, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Values);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f5)]
        void CancelUpdate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f6)]
        void Close();
        /// <summary>
        /// Delete defaults to adAffectCurrent, while UpdateBatch, CancelBatch, Resync and _xResync
        /// default to adAffectAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f7)]
        void Delete([In] AffectEnum AffectRecords = AffectEnum.adAffectCurrent);
        /// <summary>
        /// The result is a VARIANT returned as object; when Rows is omitted, -1 is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f8)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetRows([In, Optional, DefaultParameterValue(-1)] int Rows, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Start, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Fields);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f9)]
        void Move([In, ComAliasName("ADODB.ADO_LONGPTR")] int NumRecords, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Start);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3fa)]
        void MoveNext();
        [DispId(0x3fb), MethodImpl(MethodImplOptions.InternalCall)]
        void MovePrevious();
        [DispId(0x3fc), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3fd)]
        void MoveLast();
        /// <summary>
        /// A call that passes only Source and ActiveConnection sends adOpenUnspecified,
        /// adLockUnspecified and -1 for Options.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3fe)]
        void Open([In, Optional, MarshalAs(UnmanagedType.Struct)] object Source, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ActiveConnection, [In] CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, [In] LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, [In] int Options = -1);
        /// <summary>
        /// An omitted Options argument is sent as -1, the same default that Open uses.
        /// </summary>
        [DispId(0x3ff), MethodImpl(MethodImplOptions.InternalCall)]
        void Requery([In] int Options = -1);
        /// <summary>
        /// TypeLibFuncFlags.FHidden hides this member from type browsers. The visible Resync with the extra
        /// ResyncValues argument shares the same purpose, and both must keep their slots.
        /// </summary>
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _xResync([In] AffectEnum AffectRecords = AffectEnum.adAffectAll);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)]
        void Update([In, Optional, MarshalAs(UnmanagedType.Struct)] object Fields, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Values);
        /// <summary>
        /// DispIds matter only for late-bound calls; early-bound calls use declaration position, so
        /// members stay in slot order rather than DispId order, as AbsolutePage at 0x417 after
        /// Update at 0x401 shows, and moving one shifts every later slot.
        /// </summary>
        [DispId(0x417), ComAliasName("ADODB.PositionEnum_Param")]
        PositionEnum_Param AbsolutePage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x417)] [return: ComAliasName("ADODB.PositionEnum_Param")] get; [param: In, ComAliasName("ADODB.PositionEnum_Param")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x417)] set; }
        [DispId(0x402)]
        EditModeEnum EditMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)] get; }
        [DispId(0x406)]
        object Filter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] set; }
        [DispId(0x41a), ComAliasName("ADODB.ADO_LONGPTR")]
        int PageCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41a)] [return: ComAliasName("ADODB.ADO_LONGPTR")] get; }
        [DispId(0x418)]
        int PageSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x418)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x418)] set; }
        [DispId(0x407)]
        string Sort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x407)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x407)] set; }
        /// <summary>
        /// Status and State come back as raw ints rather than enums, so callers compare them
        /// against the library's constants themselves.
        /// </summary>
        [DispId(0x405)]
        int Status { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }
        [DispId(0x41e)]
        int State { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41e)] get; }
        /// <summary>
        /// Hidden clone that takes no arguments, at a high DispId; the visible Clone further down
        /// takes a LockType, and both slots must keep their positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030030), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset_Deprecated _xClone();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40b)]
        void UpdateBatch([In] AffectEnum AffectRecords = AffectEnum.adAffectAll);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x419)]
        void CancelBatch([In] AffectEnum AffectRecords = AffectEnum.adAffectAll);
        [DispId(0x41b)]
        CursorLocationEnum CursorLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41b)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41b)] set; }
        /// <summary>
        /// Returns the next recordset as _Recordset_Deprecated and writes the affected count into
        /// the out VARIANT RecordsAffected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41c)] [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset_Deprecated NextRecordset([Optional, MarshalAs(UnmanagedType.Struct)] out object RecordsAffected);
        /// <summary>
        /// The CursorOptionEnum value is passed to the COM object, which answers with a
        /// VARIANT_BOOL marshalled to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40c)]
        bool Supports([In] CursorOptionEnum CursorOptions);
        /// <summary>
        /// IndexerName makes the indexer visible to other .NET languages as Collect; Index is a
        /// VARIANT, so an int or a string can be passed, and both accessors are hidden from type
        /// browsers.
        /// </summary>
        [IndexerName("Collect"), DispId(-8)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(-8), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(-8), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] set; }
        [DispId(0x41d)]
        MarshalOptionsEnum MarshalOptions { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41d)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41d)] set; }
        /// <summary>
        /// When omitted, SkipRecords is 0, SearchDirection is adSearchForward and Start is left
        /// out; Criteria is required and sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x422)]
        void Find([In, MarshalAs(UnmanagedType.BStr)] string Criteria, [In, DefaultParameterValue(0), Optional, ComAliasName("ADODB.ADO_LONGPTR")] int SkipRecords, [In, DefaultParameterValue(SearchDirectionEnum.adSearchForward), Optional] SearchDirectionEnum SearchDirection, [In, MarshalAs(UnmanagedType.Struct), Optional] object Start);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41f)]
        void Cancel();
        /// <summary>
        /// DataSource is marshalled as IUnknown both ways rather than IDispatch, so any COM object
        /// can be assigned here.
        /// </summary>
        [DispId(0x420)]
        object DataSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x420)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x420)] set; }
        /// <summary>
        /// Hidden save; when omitted, FileName is an empty BSTR and PersistFormat is adPersistADTG.
        /// </summary>
        [DispId(0x60040003), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void _xSave([In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), Optional] string FileName, [In, Optional, DefaultParameterValue(PersistFormatEnum.adPersistADTG)] PersistFormatEnum PersistFormat);
        /// <summary>
        /// Read-only and typed as object over an IDispatch pointer, so callers cast it or call it
        /// late-bound.
        /// </summary>
        [DispId(0x425)]
        object ActiveCommand { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x425)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x427)]
        bool StayInSync { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x427)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x427)] set; }
        /// <summary>
        /// Defaults are adClipString, -1 for NumRows and empty strings for both delimiters and
        /// NullExpr; the parameter names are kept exactly as spelled, since C# named arguments bind
        /// to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x426)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetString([In, Optional, DefaultParameterValue(StringFormatEnum.adClipString)] StringFormatEnum StringFormat, [In, DefaultParameterValue(-1), Optional] int NumRows, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string ColumnDelimeter, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string RowDelimeter, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string NullExpr);
        [DispId(0x428)]
        string DataMember { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x428)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x428)] set; }
        /// <summary>
        /// Both bookmarks are VARIANTs as read from Bookmark, and the result comes back as a
        /// CompareEnum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x429)]
        CompareEnum CompareBookmarks([In, MarshalAs(UnmanagedType.Struct)] object Bookmark1, [In, MarshalAs(UnmanagedType.Struct)] object Bookmark2);
        /// <summary>
        /// Visible clone; an omitted LockType is sent as adLockUnspecified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40a)] [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset_Deprecated Clone([In] LockTypeEnum LockType = LockTypeEnum.adLockUnspecified);
        /// <summary>
        /// Visible resync; when omitted, AffectRecords is adAffectAll and ResyncValues is
        /// adResyncAllValues.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)]
        void Resync([In] AffectEnum AffectRecords = AffectEnum.adAffectAll, [In] ResyncEnum ResyncValues = ResyncEnum.adResyncAllValues);
        /// <summary>
        /// KeyValues is a VARIANT, so it can carry one value or an array; an omitted SeekOption is
        /// sent as adSeekFirstEQ.
        /// </summary>
        [DispId(0x42a), MethodImpl(MethodImplOptions.InternalCall)]
        void Seek([In, MarshalAs(UnmanagedType.Struct)] object KeyValues, [In] SeekEnum SeekOption = SeekEnum.adSeekFirstEQ);
        /// <summary>
        /// Index is read and written as a BSTR, and a null string marshals as a null BSTR.
        /// </summary>
        [DispId(0x42b)]
        string Index { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42b)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42b)] set; }
    }
}
