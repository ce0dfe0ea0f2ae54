/*
 * Save formats that _xSave accepts; it writes the same XML for either value.
 */
namespace ADODB;

public enum PersistFormatEnum
{
	adPersistADTG = 0,
	adPersistXML = 1
}
