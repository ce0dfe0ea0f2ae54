/*
 * Declares the managed view of a dual COM interface for a stream object; every member is
 * InternalCall, so the runtime routes each call to the native object. Dispatch IDs 9 to 21 fix
 * which COM member a late-bound call reaches.
 */
namespace ADODB;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The Guid is the interface ID the runtime queries for on the native object, so changing it stops
/// calls from binding.
/// </summary>
[ComImport, Guid("00001565-0000-0010-8000-00AA006D2EA4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface _Stream
{
	/// <summary>
	/// The result is marshaled as a VARIANT and arrives as a boxed object; the default of -1 is
	/// passed to the native side unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Read([In] int NumBytes = -1);

	[DispId(10)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Open([In][Optional][MarshalAs(UnmanagedType.Struct)] object Source, [In] ConnectModeEnum Mode = ConnectModeEnum.adModeUnknown, [In] StreamOpenOptionsEnum Options = StreamOpenOptionsEnum.adOpenStreamUnspecified, [In][MarshalAs(UnmanagedType.BStr)] string UserName = "", [In][MarshalAs(UnmanagedType.BStr)] string Password = "");

	[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
	void Close();

	[DispId(12)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SkipLine();

	[DispId(13)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Write([In][MarshalAs(UnmanagedType.Struct)] object Buffer);

	[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
	void SetEOS();

	/// <summary>
	/// DestStream is marshaled as an interface pointer, so the destination must be a COM-backed
	/// object.
	/// </summary>
	[DispId(15)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void CopyTo([In][MarshalAs(UnmanagedType.Interface)] Stream DestStream, [In] int CharNumber = -1);

	[DispId(16)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Flush();

	[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
	void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] SaveOptionsEnum Options = SaveOptionsEnum.adSaveCreateNotExist);

	[DispId(18)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	[DispId(19)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string ReadText([In] int NumChars = -1);

	[DispId(20)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void WriteText([In][MarshalAs(UnmanagedType.BStr)] string Data, [In] StreamWriteEnum Options = StreamWriteEnum.adWriteChar);

	[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
	void Cancel();
}
