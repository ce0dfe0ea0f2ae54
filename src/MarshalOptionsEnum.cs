/*
 * Marshal options; its one value is RecordsetObject's default MarshalOptions.
 */
namespace ADODB;

public enum MarshalOptionsEnum
{
	adMarshalAll = 0
}
