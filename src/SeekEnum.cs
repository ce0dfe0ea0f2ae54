/*
 * Seek option; Seek always lands on the first record matching the key.
 */
namespace ADODB;

public enum SeekEnum
{
	adSeekFirstEQ = 1
}
