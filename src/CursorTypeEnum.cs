/*
 * Cursor types; passing the unspecified value to Open keeps the current CursorType.
 */
namespace ADODB;

public enum CursorTypeEnum
{
	adOpenUnspecified = -1,
	adOpenForwardOnly = 0
}
