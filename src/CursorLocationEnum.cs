/*
 * Cursor location values; the server location is RecordsetObject's default.
 */
namespace ADODB;

public enum CursorLocationEnum
{
	adUseServer = 2
}
