/*
 * Stream open options; only the unspecified value exists, and Open ignores it.
 */
namespace ADODB;

public enum StreamOpenOptionsEnum
{
	adOpenStreamUnspecified = -1
}
