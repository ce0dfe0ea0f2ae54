/*
 * Memberless COM interface that types the recordset's Properties collection.
 */
namespace ADODB;

using System.Runtime.InteropServices;

[ComImport, Guid("00000504-0000-0010-8000-00AA006D2EA4")]
public interface Properties
{
}
