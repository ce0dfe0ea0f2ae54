/*
 * Memberless COM interface identified only by its Guid attribute.
 */
namespace ADODB;

using System.Runtime.InteropServices;

[ComImport, Guid("00000534-0000-0010-8000-00AA006D2EA4")]
public interface _ADO
{
}
