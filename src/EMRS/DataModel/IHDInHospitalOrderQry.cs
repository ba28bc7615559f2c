/*
 * Defines an empty class; it holds no values that could narrow a lookup.
 */
namespace EMRS.DataModel
{
    public class IHDInHospitalOrderQry
    {
    }
}
