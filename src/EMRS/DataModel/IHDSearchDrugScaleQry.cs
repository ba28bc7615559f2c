/*
 * DoctorServiceClient.GetDoctorDrugScaleList takes this class as its query argument; it declares
 * no members.
 */
namespace EMRS.DataModel
{
    public class IHDSearchDrugScaleQry
    {
    }
}
