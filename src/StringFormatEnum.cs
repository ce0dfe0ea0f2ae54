/*
 * GetString format; the clip-string layout is the only one declared.
 */
namespace ADODB;

public enum StringFormatEnum
{
	adClipString = 2
}
