/*
 * Declares the empty class IHDGetPatientID; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDGetPatientID
    {
    }
}
