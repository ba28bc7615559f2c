/*
 * Holds the plain data types used on the user-administration side: named List subclasses for
 * grant, user-role and user-right records, plus UserInfo and a list of it. UserInfo keeps a user's
 * container name, certificate name and user name. None of the list classes add members, so they
 * behave exactly as List<T>, keeping insertion order and doing no checks.
 */
using System.Collections.Generic;
using System.ServiceModel;
using EMRS.DataModel;

namespace NorbeLio.LANNEVELComm.LANNEVELUserAdmin
{
    /// <summary>
    /// Named List&lt;IHDGrants&gt;; duplicates and nulls are not rejected.
    /// </summary>
    public class LANNEVELGrantsList : List<IHDGrants>
    {
        public LANNEVELGrantsList()
        {
        }

    }
    /// <summary>
    /// 用户执业类型对应关系集合
    /// </summary>
    public class LANNEVELRoleOfUserInfoList : List<IHDRoleOfUserInfo>
    {
        public LANNEVELRoleOfUserInfoList()
        {
        }
    }
    /// <summary>
    /// 用户授权情况集合
    /// </summary>
    public class LANNEVELRightOfUserInfoList : List<IHDRightOfUserInfo>
    {
        public LANNEVELRightOfUserInfoList()
        {
        }
    }

    /// <summary>
    /// 用户信息类
    /// </summary>
    public class UserInfo
    {
        #region 构造函数
        public UserInfo()
	    {}
        /// <summary>
        /// Parameters come in the order user name, certificate name, container, the reverse of the
        /// order the fields are assigned. The parameterless constructor leaves all three null.
        /// </summary>
        public UserInfo(string strUserName,string strUserADName ,string strContainter)
        {
            m_Container = strContainter;
            m_UserADName = strUserADName;
            m_UserName = strUserName;
        }
        #endregion
        #region 变量声明
        /// <summary>
        /// Each field is exposed unchanged through a read-write property with no validation, so
        /// null or empty values pass straight through.
        /// </summary>
        private string m_Container;
        private string m_UserADName;
        private string m_UserName;
        #endregion

        #region 属性
        /// <summary>
        /// 用户容器名称
        /// </summary>
        public string Container
        {
            get { return m_Container; }
            set { m_Container = value; }
        }

        /// <summary>
        /// 数字证书名
        /// </summary>
        public string UserADName
        {
            get { return m_UserADName; }
            set { m_UserADName = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        #endregion
    }

    /// <summary>
    /// 用户信息集合类
    /// </summary>
    public class UserInfoList : List<UserInfo>
    {
        public UserInfoList()
        {
        }
    }
}
