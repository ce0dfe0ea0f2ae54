/*
 * Find direction: backward searches toward BOF, and any other value searches toward EOF.
 */
namespace ADODB;

public enum SearchDirectionEnum
{
	adSearchBackward = -1,
	adSearchForward = 1
}
