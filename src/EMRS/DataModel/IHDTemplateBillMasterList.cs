/*
 * Gives List<IHDTemplateBillMaster> its own type; all behaviour comes from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDTemplateBillMasterList : List<IHDTemplateBillMaster>
    {
    }
}
