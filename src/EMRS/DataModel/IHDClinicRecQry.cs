/*
 * The only property, bSearchReturned, is a nullable bool, so it is true, false or null when left
 * unset.
 */
namespace EMRS.DataModel
{
    public class IHDClinicRecQry
    {
        public bool? bSearchReturned { get; set; }
    }
}
