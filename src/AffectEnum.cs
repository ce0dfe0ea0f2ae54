/*
 * Picks whether Resync, UpdateBatch or CancelBatch acts on the current record or on all records.
 */
namespace ADODB;

public enum AffectEnum
{
	adAffectCurrent = 1,
	adAffectAll = 3
}
