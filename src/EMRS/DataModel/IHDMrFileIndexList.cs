/*
 * Subclasses List<IHDMrFileIndex> without extra members, so it works as an ordinary list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDMrFileIndexList : List<IHDMrFileIndex>
    {
    }
}
