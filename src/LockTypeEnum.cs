/*
 * Lock types; read-only refuses edits, and batch optimistic holds writes until UpdateBatch.
 */
namespace ADODB;

public enum LockTypeEnum
{
	adLockUnspecified = -1,
	adLockReadOnly = 1,
	adLockOptimistic = 3,
	adLockBatchOptimistic = 4
}
