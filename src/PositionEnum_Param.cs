/*
 * Negative members flag BOF and EOF; other values are cast 1-based record or page numbers.
 */
namespace ADODB;

public enum PositionEnum_Param
{
	adPosBOF = -2,
	adPosEOF = -3
}
