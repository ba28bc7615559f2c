/*
 * Derives from List<IHDMedicalQCMSGExp> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDMedicalQCMSGExpList : List<IHDMedicalQCMSGExp>
    {
    }
}
