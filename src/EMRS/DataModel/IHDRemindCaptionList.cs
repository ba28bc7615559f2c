/*
 * Gives List<IHDRemindCaption> its own name; all behaviour comes from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDRemindCaptionList : List<IHDRemindCaption>
    {
    }
}
