/*
 * Line separators for text streams; StreamObject maps any value but adLF and adCR to CR LF.
 */
namespace ADODB;

public enum LineSeparatorEnum
{
	adCRLF = -1,
	adLF = 10,
	adCR = 13
}
