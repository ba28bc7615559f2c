/*
 * IHDBZDM_VS_YBDMList is List<IHDBZDM_VS_YBDM> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBZDM_VS_YBDMList : List<IHDBZDM_VS_YBDM>
    {
    }
}
