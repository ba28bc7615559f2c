/*
 * Wraps the user-administration web service for client code: password changes on the service and
 * on the Windows domain, login validation, lookups of users, roles, rights and computer details,
 * and signature checks. Most public methods follow one path. GetInstance builds a fresh
 * UserAdminServiceClient and points OperationContext.Current at its channel. The service is then
 * tried up to clsSettings.nConnectCount times with each failure handed to AgainConnect, the work
 * is timed between StartSW and StopSW, and the client is closed in finally. Exceptions that escape
 * are logged with AddErrorLog and rethrown as CIHDWSException carrying only the message.
 * IsUserValid fills clsUserSession, the object passed to the constructor, so its values are
 * visible to anything else holding that session.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;

using NorbeLio.IHDCA;

using System.Management;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Diagnostics;

using EMRS.DataModel;


namespace NorbeLio.IHDComm
{
    //用户管理类
    public class CIHDUserAdmin : CIHDBase
    {
        #region Interface
        /// <summary>
        /// 电子病历专用构造函数
        /// </summary>
        /// <param name="clsUserSession"></param>
        public CIHDUserAdmin(CIHDUserSession clsUserSession) :
            base(clsUserSession, string.Empty)
        {
        }

        /// <summary>
        /// 构造函数:提供集成服务平台CA客户端配置文件路径
        /// </summary>
        /// <param name="clsUserSession"></param>
        /// <param name="strConfigPath"></param>
        public CIHDUserAdmin(CIHDUserSession clsUserSession,string strConfigPath) :
            base(clsUserSession, strConfigPath)
        {
        }
        #endregion

        #region Private Member

        private void InitCredentials()
        {
        }

        private void InitCredentials(string strDBUser, string strPWD)
        {
        }

        private void InitClass()
        {
        }

        /// <summary>
        /// 实例化服务器端服务接口,并初始化服务TCP通道编号、会话编号和操作编号
        /// </summary>
        /// <returns>服务端服务实例</returns>
        private UserAdminServiceClient GetInstance()
        {
            // A new client is created for every operation and closed by the caller's finally block
            // through CloseClient, so no channel is kept between operations.
            UserAdminServiceClient clsWSUserAdmin = new UserAdminServiceClient();
            // Open a scope that encompasses both the call to the service and processing 
            // the return message. Any message headers added within this scope will be sent
            // to the service.
            OperationContext.Current = new OperationContext((IContextChannel)clsWSUserAdmin.InnerChannel);
            // Runs only after OperationContext.Current has been replaced, so any headers it adds
            // to the current context, as the MessageHeaderClient helpers do, attach to this
            // client's channel and not to an earlier one.
            InitSoapHeader();

            return clsWSUserAdmin;
        }

        /// <summary>
        /// 登录服务器
        /// </summary>
        /// <param name="clsWSUserAdmin"></param>
        /// <returns></returns>
        private int Login(UserAdminServiceClient clsWSUserAdmin)
        {
            // Never changed below, so this method returns 0 in every case; success shows only as
            // the loop breaking early.
            int nRet = 0;

            // Retry pattern shared by the service calls in this class: an attempt that throws
            // passes the exception and its zero-based index to AgainConnect, and the first attempt
            // that returns breaks out. If nConnectCount is 0 or less, the service is never called.
            for (int i = 0; i < clsSettings.nConnectCount; i++)
            {
                try
                {
                    clsWSUserAdmin.VerifyCode(0, "", false);
                    break;
                }
                catch (Exception e)
                {
                    // If AgainConnect returns instead of throwing, the next attempt runs; after
                    // the last index the loop ends with no successful call.
                    AgainConnect(e, i);
                }
            }

            return nRet;
        }

        /// <summary>
        /// 获得CA签名验证模式
        /// </summary>
        private void GetUserValidateMode()
        {
            CIHDSystemPolicy clsSystemPolicy = new CIHDSystemPolicy(clsUserSession,strConfigPath);
            // Password is the value left in place if the policy call does not write to the ref
            // argument.
            IHDEnumUserValidMode eUserValidMode = IHDEnumUserValidMode.Password;
            clsSystemPolicy.GetUserValidateMode(ref eUserValidMode);

            // Stored on the shared session object, so other holders of clsUserSession see the
            // mode.
            clsUserSession.eUserValidMode = eUserValidMode;
        }
        #endregion

        #region Member Functions

        #region passport不用再授权接口

        public void TriggerEvents()
        {
        }

        /// <summary>
        /// 设置用户密码
        /// </summary>
        /// <param name="strDbUser">数据库用户名</param>
        /// <param name="strPwd">用户密码(1～8字节)</param>
        /// <returns>操作是否成功</returns>
        public bool ChangePassword(string strDbUser, string strPwd)
        {
            bool bRet = false;

            UserAdminServiceClient clsWSUserAdmin = GetInstance();

            try
            {
                // Uppercased before the length check, so "abc" and "ABC" are sent the same way. A
                // null strPwd throws here, and the catch below wraps it as CIHDWSException.
                strPwd = strPwd.ToUpper();

                // Length is counted in chars after uppercasing: "secret12" (8) passes, while ""
                // (0) or "password9" (9) throws. That throw is caught below, logged and rethrown
                // with the same message.
                if (strPwd.Length < 1 || strPwd.Length > 8)
                    throw new CIHDWSException("用户设置密码长度非法，应为1～8位");

                clsWSUserAdmin.ChangePwd(strDbUser, strPwd);

                // Reached only if ChangePwd returned without throwing; there is no retry loop
                // here, so one failed call fails the method.
                bRet = true;
            }
            catch (Exception e)
            {
                // Only the message goes into the new CIHDWSException; the original exception is
                // handed to AddErrorLog first.
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsWSUserAdmin);
            }

            return bRet;
        }

        /// <summary>
        /// 修改域用户登录密码
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="strOldPwd"></param>
        /// <param name="strNewPwd"></param>
        /// <returns></returns>
        private bool ChangeDomUserPwd(string strUserName, string strOldPwd, string strNewPwd)
        {
            // Stays false unless a matching user entry is found and its ChangePassword invoke
            // returns; every exception is logged and becomes false instead of propagating.
            bool bRet = false;

            try
            {
                string strDomName;
                string strLdapDir;
                int i;   

                IPGlobalProperties objIPProperties = IPGlobalProperties.GetIPGlobalProperties();
                // Uses the DNS domain of the local machine, so only the domain this computer
                // belongs to is reached.
                strDomName = objIPProperties.DomainName;

                // The full domain name serves as the LDAP host; the DC components are appended
                // after CN=Users by the loop below.
                strLdapDir = "LDAP://" + strDomName + "/CN=Users";

                //- 依次取域名各段，与ldap://按段拼接
                while (strDomName != "")
                {
                    i = strDomName.IndexOf('.');
                    if (i < 0) // 最终剩余部分只有1段
                    {
                        break;
                    }

                    strLdapDir = strLdapDir + ", DC=" + strDomName.Substring(0, i);
                    strDomName = strDomName.Substring(i + 1);   
                }

                strLdapDir = strLdapDir + ", DC=" + strDomName;

                // Binds as the user with the old password, and the same old password is passed
                // again to ChangePassword below.
                DirectoryEntry dsroot = new DirectoryEntry(strLdapDir, strUserName, strOldPwd);

                foreach (DirectoryEntry child in dsroot.Children)
                {
                    // Matches only objects of schema class user whose sAMAccountName equals
                    // strUserName, ignoring case. A child with no such property has a null Value,
                    // so ToString throws and the catch returns false.
                    if (child.SchemaClassName.ToLower() == "user" && child.Properties["sAMAccountName"].Value.ToString().ToLower() == strUserName.ToLower())
                    {
                        // Calls the directory object's ChangePassword with the old and new
                        // password; the first match ends the search.
                        child.Invoke("ChangePassword", new object[] { strOldPwd, strNewPwd });
                        bRet = true;
                        break;
                    }
                }

                dsroot.Close();
            }
            catch (Exception e)
            {
                AddErrorLog(e);
            }

            return bRet;
        }

        /// <summary>
        /// //5.1	IsUserValid
        /// </summary>
        /// <param name="strDBUser"></param>
        /// <param name="strPWD"></param>
        /// <param name="strContainer"></param>
        /// <param name="bValid"></param>
        /// <returns></returns>
        public int IsUserValid(string strDBUser, string strPWD,
            string strContainer, ref bool bValid)
        {
            // Stays 1 only when the 401 branch swallows an exception. A normal run sets 0 whether
            // or not the user is valid, so callers must read bValid.
            int nRet = 1;

            BusinessLogServiceClient clsBLLWS = null;
            UserAdminServiceClient clsWSUserAdmin = GetInstance();

            try
            {
                // User and password are uppercased before sending, as in ChangePassword, and the
                // uppercased user name is what gets stored in the session.
                strDBUser = strDBUser.ToUpper();
                strPWD = strPWD.ToUpper();

                StartSW();

                CIHDComputerInfo clsComputerInfo;
                EMRS.DataModel.IHDComputerInfoQry clsComputerInfoQry;
                bool bIsValid;
                string strUserID;
                EMRS.DataModel.IHDComputerInfo clsServerComputerInfo;

                clsComputerInfo = new CIHDComputerInfo();
                // Describes the local machine by name, hard disk ID, IP and MAC address. The
                // failure message below covers both an unknown user and an unregistered computer.
                clsComputerInfoQry = new EMRS.DataModel.IHDComputerInfoQry();
                clsComputerInfoQry.strComputerName = clsComputerInfo.ComputerName;
                clsComputerInfoQry.strHDID = clsComputerInfo.HardDiskID;
                clsComputerInfoQry.strIPAddress = clsComputerInfo.IpAddress;
                clsComputerInfoQry.strMacAddress = clsComputerInfo.MacAddress;

                // These defaults remain if every attempt throws and AgainConnect lets the loop
                // finish, so that case falls into the invalid branch.
                bIsValid = false;
                strUserID = string.Empty;
                clsServerComputerInfo = new EMRS.DataModel.IHDComputerInfo();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        clsWSUserAdmin.IsUserValid(strDBUser, strPWD, clsComputerInfoQry, ref clsServerComputerInfo,
                           ref strUserID, ref bIsValid);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                // bValid is set to true only here; the other non-throwing paths set it to false.
                if (bIsValid)
                {
                    bValid = bIsValid;

                    // Credentials, user ID, and the server's computer ID and secret level are
                    // cached on the shared session object.
                    clsUserSession.strDBUser = strDBUser;
                    clsUserSession.strPWD = strPWD;
                    clsUserSession.strUserID = strUserID;
                    clsUserSession.strComputerID = clsServerComputerInfo.strComputerID;
                    
                    clsUserSession.eComputerSecretLevel = clsServerComputerInfo.eSecretLevel;

                    // Created only on success, which is why the finally block checks it for null
                    // before closing it.
                    clsBLLWS = new BusinessLogServiceClient();

                    //获得会话编号
                    int nSessionNo = 0;

                    for (int i = 0; i < clsSettings.nConnectCount; i++)
                    {
                        try
                        {
                            // Uses the same retry pattern; if every attempt fails, nSessionNo
                            // stays 0 and is still formatted and stored.
                            clsBLLWS.GetNewSessionNo(strUserID, ref nSessionNo);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, i);
                        }
                    }


                    // Formatted as uppercase hex, at least five digits: 255 becomes "000FF", and
                    // 1048576 becomes "100000".
                    clsUserSession.strSessionNo = nSessionNo.ToString("X5");
                    // The dealing number restarts at 0 with each new session number.
                    clsUserSession.nDealingNo = 0;

                    clsUserSession.strPassport = "1000";
                }
                else
                {
                    bValid = false;
                    // The failed login is written to the access log as a warning instead of being
                    // thrown; the method still returns 0.
                    clsWSAccessLog.WriteLog(strDBUser + "用户登录失败:用户不存在或者计算机未注册,详情请查看服务器日志.", EventLogEntryType.Warning);
                }

                StopSW("IHDComm.CIHDUserAdmin.IsUserValid");

                nRet = 0;
            }
            catch(CIHDCAException ex)
            {
                // CA exceptions pass through without being logged here or wrapped as
                // CIHDWSException.
                throw ex;
            }
            catch (Exception e)
            {
                // Any exception whose message contains "401" counts as an unauthorized call:
                // bValid becomes false, a warning is logged, nothing is thrown, StopSW is skipped
                // and 1 is returned.
                if (e.Message.Contains("401"))
                {
                    bValid = false;
                    clsWSAccessLog.WriteLog(strDBUser + "用户登录失败:WebService访问未授权,当前计算机登录用户非域用户.", EventLogEntryType.Warning);
                }
                else
                {
                    AddErrorLog(e);
                    throw new CIHDWSException(e.Message);
                }
            }
            finally {
                // Both clients are closed whether validation succeeded, failed or threw.
                CloseClient(clsWSUserAdmin);
                if (clsBLLWS != null)
                    CloseClient(clsBLLWS);
            }

            return nRet;
        }

        /// <summary>
        ///  5.5	GetUserInfo
        /// </summary>
        /// <param name="clsUserInfo"></param>
        /// <returns></returns>
        public int GetUserInfo(string strDBUser, ref EMRS.DataModel.IHDUserInfo clsUserInfo)
        {
            // Takes the service's return code. If no attempt succeeds and AgainConnect never
            // throws, 1 is returned and clsUserInfo is left as passed in.
            int nRet = 1;

            UserAdminServiceClient clsWSUserAdmin = GetInstance();
            
            try
            {
                StartSW();
                
                // A null or empty name means the session's user, which IsUserValid stores in
                // uppercase.
                if (strDBUser == null || strDBUser == String.Empty)
                {
                    strDBUser = clsUserSession.strDBUser;
                }

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = clsWSUserAdmin.GetUserInfo(strDBUser,
                            ref clsUserInfo);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                // Timing stops only on the normal path; an exception skips StopSW.
                StopSW("IHDComm.CIHDUserAdmin.GetUserInfo");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }

            finally {
                CloseClient(clsWSUserAdmin);
            }

            return nRet;
        }

        /// <summary>
        /// 5.6	GetRolesOfUser
        /// </summary>
        /// <param name="clsListRoleOfUser"></param>
        /// <returns></returns>
        public int GetRolesOfUser(ref EMRS.DataModel.IHDRoleOfUserInfoList clsListRoleOfUser)
        {
            int nRet = 1;

            UserAdminServiceClient clsWSUserAdmin = GetInstance();
            
            try
            {
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // No user name is passed; the only argument is the ref list that the
                        // service fills.
                        nRet = clsWSUserAdmin.GetRolesOfUser(ref clsListRoleOfUser);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDComm.CIHDUserAdmin.GetRolesOfUser");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsWSUserAdmin);
            }

            return nRet;
        }

        /// <summary>
        /// 5.7	GetAllRightOfUser
        /// </summary>
        /// <param name="clsListRight"></param>
        /// <returns></returns>
        public int GetAllRightOfUser(ref EMRS.DataModel.IHDRightOfUserInfoList clsListRight)
        {
            int nRet = 1;

            UserAdminServiceClient clsWSUserAdmin = GetInstance();

            try
            {
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Like GetRolesOfUser, this sends no user argument; the result code and
                        // the list come straight from the service.
                        nRet = clsWSUserAdmin.GetAllRightOfUser(ref clsListRight);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDComm.CIHDUserAdmin.GetAllRightOfUser");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsWSUserAdmin);
            }

            return nRet;
        }

        /// <summary>
        /// GetRightOfUser
        /// </summary>
        /// <param name="eRightID"></param>
        /// <param name="bEnabled"></param>
        /// <returns></returns>
        public int GetRightOfUser(EMRS.DataModel.IHDEnumRightItem eRightID, ref bool bEnabled)
        {
            int nRet = 1;

            UserAdminServiceClient clsWSUserAdmin = GetInstance();
           
            try
            {
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // bEnabled is whatever the service writes back for eRightID; if no attempt
                        // succeeds, it keeps the caller's value.
                        nRet = clsWSUserAdmin.GetRightOfUser(eRightID, ref bEnabled);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDComm.CIHDUserAdmin.GetRightOfUser");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsWSUserAdmin);
            }

            return nRet;
        }

        /// <summary>
        /// GetCurrentComputerInfo
        /// </summary>
        /// <param name="clsComputerInfo"></param>
        /// <returns></returns>
        public int GetCurrentComputerInfo(ref EMRS.DataModel.IHDComputerInfo clsComputerInfo)
        {
            int nRet = 1;

            UserAdminServiceClient clsWSUserAdmin = GetInstance();
           
            try
            {
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Unlike IsUserValid, no local machine details are gathered or sent; the
                        // service fills the ref object.
                        nRet = clsWSUserAdmin.GetCurrentComputerInfo(ref clsComputerInfo);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDComm.CIHDUserAdmin.GetCurrentComputerInfo");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsWSUserAdmin);
            }

            return nRet;
        }

        /// <summary>
        /// VerifySignedDataForEMR
        /// </summary>
        /// <param name="strSignedData"></param>
        /// <param name="strData"></param>
        /// <param name="nLenData"></param>
        /// <param name="strCert"></param>
        /// <param name="strErr"></param>
        /// <returns></returns>
        public int VerifySignedData(string strSignedData, string strData, int nLenData, string strCert, ref string strErr)
        {
            int nRet = 1;

            UserAdminServiceClient clsWSUserAdmin = GetInstance();
            
            try
            {
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Forwards to the service's VerifySignedDataForEMR operation; its return
                        // code becomes this method's result, and strErr is the ref string the
                        // service writes back.
                        nRet = clsWSUserAdmin.VerifySignedDataForEMR(strSignedData, strData,
                            nLenData, strCert, ref strErr);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                // The timing label names the service operation, not this method.
                StopSW("IHDComm.CIHDUserAdmin.VerifySignedDataForEMR");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsWSUserAdmin);
            }

            return nRet;
        }
        #endregion


        public int GetCurrentUserInfo(ref EMRS.DataModel.IHDCurrentUserInfo clsCurrentUserInfo)
        {
            int nRet = 1;

            UserAdminServiceClient clsWSUserAdmin = GetInstance();
            
            try
            {
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Same pattern as the other lookups: the ref object and the return code
                        // come from the first attempt that does not throw.
                        nRet = clsWSUserAdmin.GetCurrentUserInfo(ref clsCurrentUserInfo);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDComm.CIHDUserAdmin.GetCurrentUserInfo");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsWSUserAdmin);
            }

            return nRet;
        }

        /// <summary>
        /// 指定科室下的用户
        /// </summary>
        /// <param name="strDeptCode">科室编码</param>
        /// <param name="ListstrName">科室下的用户列表</param>
        public int GetUserByDept(string strDeptCode,ref List<string> ListstrName)
        {
            int nRet=1;

            // Starts as an empty array, so the AddRange below adds nothing if no attempt
            // succeeded.
            string[] ArrUsers = new string[0];

            UserAdminServiceClient clsWSUserAdmin = GetInstance();


            try
            {
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = clsWSUserAdmin.GetUserByDept(strDeptCode,ref ArrUsers);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDComm.CIHDUserAdmin.GetUserByDept");

                // Appends to the caller's list without clearing it, so two calls with the same
                // list add the names twice. A null list, or a null array from the service, throws
                // and is rewrapped as CIHDWSException.
                ListstrName.AddRange(ArrUsers);
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsWSUserAdmin);
            }

            return nRet;
        }

        #endregion
    }
}
