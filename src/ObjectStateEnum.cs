/*
 * Open or closed state, which State derives from whether data is held.
 */
namespace ADODB;

public enum ObjectStateEnum
{
	adStateClosed = 0,
	adStateOpen = 1
}
