/*
 * Stream type: binary allows Read and Write, while text allows ReadText and WriteText.
 */
namespace ADODB;

public enum StreamTypeEnum
{
	adTypeBinary = 1,
	adTypeText = 2
}
