/*
 * Gives List<IHDRoleOfUserInfo> its own type; all behaviour comes from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDRoleOfUserInfoList : List<IHDRoleOfUserInfo>
    {
    }
}
