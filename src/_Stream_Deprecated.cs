/*
 * Declares a second dual COM interface for the stream object, with the same operations as the
 * other interface plus its settings as properties. Each accessor carries its own dispatch ID, the
 * same as its property's, so a getter and setter reach one COM property by get and put. Members
 * are InternalCall, so every call and property access goes to the native object through the
 * runtime.
 */
namespace ADODB;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// This interface ID differs from the other stream interface's, so it is a separate interface to
/// query for, even where the two interfaces share dispatch IDs.
/// </summary>
[ComImport, Guid("00000565-0000-0010-8000-00AA006D2EA4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface _Stream_Deprecated
{
	/// <summary>
	/// The ComAliasName records the type-library alias only; the managed type is still a 32-bit
	/// int.
	/// </summary>
	[DispId(1)]
	[ComAliasName("ADODB.ADO_LONGPTR")]
	int Size
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: ComAliasName("ADODB.ADO_LONGPTR")]
		get;
	}

	[DispId(2)]
	bool EOS
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Position is the one size-like property with both get and set, both under dispatch ID 3.
	/// </summary>
	[DispId(3)]
	[ComAliasName("ADODB.ADO_LONGPTR")]
	int Position
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: ComAliasName("ADODB.ADO_LONGPTR")]
		get;
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[param: In]
		[param: ComAliasName("ADODB.ADO_LONGPTR")]
		set;
	}

	/// <summary>
	/// Type, LineSeparator, Mode and Charset are read-write, while Size, EOS and State offer only a
	/// getter here.
	/// </summary>
	[DispId(4)]
	StreamTypeEnum Type
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		get;
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	[DispId(5)]
	LineSeparatorEnum LineSeparator
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		[param: In]
		set;
	}

	[DispId(6)]
	ObjectStateEnum State
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		get;
	}

	[DispId(7)]
	ConnectModeEnum Mode
	{
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		[param: In]
		set;
	}

	/// <summary>
	/// Charset is marshaled as a BSTR in both directions, matching the string parameters of the
	/// methods.
	/// </summary>
	[DispId(8)]
	string Charset
	{
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(9)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Read([In] int NumBytes = -1);

	[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
	void Open([In][Optional][MarshalAs(UnmanagedType.Struct)] object Source, [In] ConnectModeEnum Mode = ConnectModeEnum.adModeUnknown, [In] StreamOpenOptionsEnum Options = StreamOpenOptionsEnum.adOpenStreamUnspecified, [In][MarshalAs(UnmanagedType.BStr)] string UserName = "", [In][MarshalAs(UnmanagedType.BStr)] string Password = "");

	[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
	void Close();

	[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
	void SkipLine();

	[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
	void Write([In][MarshalAs(UnmanagedType.Struct)] object Buffer);

	[DispId(14)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetEOS();

	/// <summary>
	/// Unlike the other interface's CopyTo, the destination here is typed as this interface, and
	/// CharNumber carries the same alias as Size.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
	void CopyTo([In][MarshalAs(UnmanagedType.Interface)] _Stream_Deprecated DestStream, [In][ComAliasName("ADODB.ADO_LONGPTR")] int CharNumber = -1);

	[DispId(16)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Flush();

	[DispId(17)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] SaveOptionsEnum Options = SaveOptionsEnum.adSaveCreateNotExist);

	[DispId(18)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	[MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string ReadText([In] int NumChars = -1);

	[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
	void WriteText([In][MarshalAs(UnmanagedType.BStr)] string Data, [In] StreamWriteEnum Options = StreamWriteEnum.adWriteChar);

	/// <summary>
	/// Cancel, like the other methods, keeps the dispatch ID it has in the other interface.
	/// </summary>
	[DispId(21)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Cancel();
}
