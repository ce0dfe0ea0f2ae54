/*
 * CompareBookmarks results: the ordered values 0 to 2 come from CompareTo plus one.
 */
namespace ADODB;

public enum CompareEnum
{
	adCompareLessThan = 0,
	adCompareEqual = 1,
	adCompareGreaterThan = 2,
	adCompareNotComparable = 4
}
