/*
 * COM stream interface extending _Stream, which StreamObject implements and which CopyTo writes
 * into.
 */
namespace ADODB;

using System.Runtime.InteropServices;

[ComImport, Guid("00001565-0000-0010-8000-00AA006D2EA4")]
public interface Stream : _Stream
{
}
