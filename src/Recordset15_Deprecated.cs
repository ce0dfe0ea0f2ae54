/*
 * Declares a COM import interface for an ADODB recordset object, through which managed code calls
 * the native object directly. Each accessor and method has no body and is marked InternalCall, so
 * the runtime forwards it to the native object through its vtable slot. Late-bound callers reach
 * the same member through its dispatch id. The marshaling attributes decide how values cross the
 * boundary: Struct means VARIANT, BStr means a BSTR string, and Interface or IDispatch means a COM
 * interface pointer.
 */
namespace ADODB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the native interface id, or casting a COM object to this type fails.
    /// FDual makes the interface reachable both by vtable and through IDispatch. Because the
    /// interface is ComImport, the order of its members fixes their vtable slots after those
    /// inherited from _ADO. Reordering, inserting or removing a member shifts every later call onto
    /// the wrong native function.
    /// </summary>
    [ComImport, Guid("0000050E-0000-0010-8000-00AA006D2EA4"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Recordset15_Deprecated : _ADO
    {
        [DispId(500)]
        Properties Properties { [MethodImpl(MethodImplOptions.InternalCall), DispId(500)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// ComAliasName only records the type-library typedef name; the value is still marshaled as
        /// the enum's underlying integer.
        /// </summary>
        [DispId(0x3e8), ComAliasName("ADODB.PositionEnum_Param")]
        PositionEnum_Param AbsolutePosition { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: ComAliasName("ADODB.PositionEnum_Param")] get; [param: In, ComAliasName("ADODB.PositionEnum_Param")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] set; }

        /// <summary>
        /// The property carries no DispId of its own, only its accessors do. The set accessor
        /// marshals its argument as an IDispatch pointer, so it accepts only an object.
        /// </summary>
        object ActiveConnection { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] set; }

        /// <summary>
        /// SpecialName with the let_ prefix is how interop exposes a by-value property put beside
        /// the by-reference set accessor. It shares dispatch id 0x3e9 but takes any VARIANT, and C#
        /// callers must invoke it as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x3e9)]
        void let_ActiveConnection([In, MarshalAs(UnmanagedType.Struct)] object pvar);

        [DispId(0x3ea)]
        bool BOF { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)] get; }

        /// <summary>
        /// The bookmark is an opaque VARIANT passed back unchanged to the native object; it is
        /// never interpreted on the managed side.
        /// </summary>
        [DispId(0x3eb)]
        object Bookmark { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)] set; }

        [DispId(0x3ec)]
        int CacheSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)] set; }

        [DispId(0x3ed)]
        CursorTypeEnum CursorType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ed)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ed)] set; }

        [DispId(0x3ee)]
        bool EOF { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ee)] get; }

        /// <summary>
        /// Dispatch id 0 makes Fields the default member, so late-bound callers that name no member
        /// reach it.
        /// </summary>
        [DispId(0)]
        Fields_Deprecated Fields { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x3f0)]
        LockTypeEnum LockType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f0)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f0)] set; }

        /// <summary>
        /// Although the alias names a pointer-sized type, the slot is declared as int, so values
        /// here are marshaled as 32 bits.
        /// </summary>
        [DispId(0x3f1), ComAliasName("ADODB.ADO_LONGPTR")]
        int MaxRecords { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f1)] [return: ComAliasName("ADODB.ADO_LONGPTR")] get; [param: ComAliasName("ADODB.ADO_LONGPTR"), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f1)] set; }

        [ComAliasName("ADODB.ADO_LONGPTR"), DispId(0x3f2)]
        int RecordCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f2)] [return: ComAliasName("ADODB.ADO_LONGPTR")] get; }

        /// <summary>
        /// Split like ActiveConnection: the set accessor takes only an IDispatch object, and
        /// let_Source below covers the string case.
        /// </summary>
        object Source { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f3)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.IDispatch), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f3)] set; }

        /// <summary>
        /// Passes its argument as a BSTR under the same dispatch id as Source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x3f3)]
        void let_Source([MarshalAs(UnmanagedType.BStr), In] string pvSource);
        /// <summary>
        /// Both arguments are optional VARIANTs and may be omitted by the caller.
        /// </summary>
        [DispId(0x3f4), MethodImpl(MethodImplOptions.InternalCall)]
        void AddNew([MarshalAs(UnmanagedType.Struct), In, Optional] object FieldList, [MarshalAs(UnmanagedType.Struct), In, Optional] object Values);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f5)]
        void CancelUpdate();
        [DispId(0x3f6), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// C# compiles default parameter values into each call site, so changing a default here
        /// reaches only callers that are recompiled.
        /// </summary>
        [DispId(0x3f7), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] AffectEnum AffectRecords = AffectEnum.adAffectCurrent);
        /// <summary>
        /// DefaultParameterValue(-1) supplies -1 for Rows when it is omitted. The result comes back
        /// as a single VARIANT that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetRows([In, Optional, DefaultParameterValue(-1)] int Rows, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Start, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Fields);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f9)]
        void Move([In, ComAliasName("ADODB.ADO_LONGPTR")] int NumRecords, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Start);
        [DispId(0x3fa), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3fb)]
        void MovePrevious();
        [DispId(0x3fc), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveFirst();
        [DispId(0x3fd), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveLast();
        /// <summary>
        /// Omitted cursor and lock types arrive as the Unspecified members, and an omitted Options
        /// arrives as -1.
        /// </summary>
        [DispId(0x3fe), MethodImpl(MethodImplOptions.InternalCall)]
        void Open([In, MarshalAs(UnmanagedType.Struct), Optional] object Source, [MarshalAs(UnmanagedType.Struct), Optional, In] object ActiveConnection, [In] CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, [In] LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, [In] int Options = -1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ff)]
        void Requery([In] int Options = -1);
        /// <summary>
        /// Hidden from type-library browsers. Its dispatch id lies outside the 0x3e8-based run used
        /// by most members, so late-bound calls must use this exact value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030022), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _xResync([In] AffectEnum AffectRecords = AffectEnum.adAffectAll);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)]
        void Update([MarshalAs(UnmanagedType.Struct), Optional, In] object Fields, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Values);
        [DispId(0x417), ComAliasName("ADODB.PositionEnum_Param")]
        PositionEnum_Param AbsolutePage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x417)] [return: ComAliasName("ADODB.PositionEnum_Param")] get; [param: In, ComAliasName("ADODB.PositionEnum_Param")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x417)] set; }

        [DispId(0x402)]
        EditModeEnum EditMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)] get; }

        [DispId(0x406)]
        object Filter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] set; }

        [ComAliasName("ADODB.ADO_LONGPTR"), DispId(0x41a)]
        int PageCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41a)] [return: ComAliasName("ADODB.ADO_LONGPTR")] get; }

        [DispId(0x418)]
        int PageSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x418)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x418)] set; }

        [DispId(0x407)]
        string Sort { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x407)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x407)] set; }

        [DispId(0x405)]
        int Status { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }

        [DispId(0x41e)]
        int State { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41e)] get; }

        /// <summary>
        /// Hidden like _xResync; it returns a new interface pointer typed as _Recordset_Deprecated
        /// rather than this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030030), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset_Deprecated _xClone();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40b)]
        void UpdateBatch([In] AffectEnum AffectRecords = AffectEnum.adAffectAll);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x419)]
        void CancelBatch([In] AffectEnum AffectRecords = AffectEnum.adAffectAll);
        [DispId(0x41b)]
        CursorLocationEnum CursorLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41b)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41b)] set; }

        /// <summary>
        /// RecordsAffected is an out VARIANT, so the caller receives it through an object variable.
        /// The next recordset comes back as an interface pointer.
        /// </summary>
        [DispId(0x41c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset_Deprecated NextRecordset([Out, MarshalAs(UnmanagedType.Struct), Optional] out object RecordsAffected);
        [DispId(0x40c), MethodImpl(MethodImplOptions.InternalCall)]
        bool Supports([In] CursorOptionEnum CursorOptions);
        /// <summary>
        /// Dispatch id -8, together with IndexerName, exposes this indexer as Collect. Both the
        /// index and the value travel as VARIANTs, so a name or an ordinal can be passed.
        /// </summary>
        [DispId(-8), IndexerName("Collect")]
        object this[[MarshalAs(UnmanagedType.Struct), In] object Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(-8), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(-8), TypeLibFunc(TypeLibFuncFlags.FHidden)] set; }

        [DispId(0x41d)]
        MarshalOptionsEnum MarshalOptions { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41d)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41d)] set; }

        /// <summary>
        /// When omitted, SkipRecords defaults to 0, the search runs forward, and Start is a VARIANT
        /// that may be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x422)]
        void Find([MarshalAs(UnmanagedType.BStr), In] string Criteria, [In, Optional, DefaultParameterValue(0), ComAliasName("ADODB.ADO_LONGPTR")] int SkipRecords, [Optional, DefaultParameterValue(SearchDirectionEnum.adSearchForward), In] SearchDirectionEnum SearchDirection, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Start);
    }
}
