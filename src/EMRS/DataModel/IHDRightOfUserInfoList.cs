/*
 * Gives List<IHDRightOfUserInfo> its own name; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDRightOfUserInfoList : List<IHDRightOfUserInfo>
    {
    }
}
