/*
 * Stream Mode values; only the unknown mode, which is StreamObject's default, is declared.
 */
namespace ADODB;

public enum ConnectModeEnum
{
	adModeUnknown = 0
}
