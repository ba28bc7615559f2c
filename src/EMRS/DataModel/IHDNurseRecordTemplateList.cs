/*
 * Derives from List<IHDNurseRecordTemplate> and adds no members beyond the inherited list
 * behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDNurseRecordTemplateList : List<IHDNurseRecordTemplate>
    {
    }
}
