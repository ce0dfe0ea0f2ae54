/*
 * WriteText options: adWriteLine appends the line separator, adWriteChar writes the text alone.
 */
namespace ADODB;

public enum StreamWriteEnum
{
	adWriteChar = 0,
	adWriteLine = 1
}
