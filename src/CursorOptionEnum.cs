/*
 * Capability bit flags that Supports tests; adAddNew, adDelete and adUpdate each span more than
 * one bit.
 */
namespace ADODB;

public enum CursorOptionEnum
{
	adHoldRecords = 0x100,
	adMovePrevious = 0x200,
	adBookmark = 0x2000,
	adApproxPosition = 0x4000,
	adUpdateBatch = 0x10000,
	adResync = 0x20000,
	adFind = 0x80000,
	adSeek = 0x400000,
	adIndex = 0x800000,
	adAddNew = 0x1000400,
	adDelete = 0x1000800,
	adUpdate = 0x1008000
}
