/*
 * Resync value choice; its single member is what _xResync passes to Resync.
 */
namespace ADODB;

public enum ResyncEnum
{
	adResyncAllValues = 2
}
