/*
 * SaveToFile modes: create-not-exist refuses an existing file, while overwrite replaces it.
 */
namespace ADODB;

public enum SaveOptionsEnum
{
	adSaveCreateNotExist = 1,
	adSaveCreateOverWrite = 2
}
