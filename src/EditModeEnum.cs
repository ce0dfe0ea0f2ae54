/*
 * Edit states for EditMode: no edit, an edit of an existing record, or a new record.
 */
namespace ADODB;

public enum EditModeEnum
{
	adEditNone = 0,
	adEditInProgress = 1,
	adEditAdd = 2
}
