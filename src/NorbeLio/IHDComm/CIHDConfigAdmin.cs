/*
 * Wraps a WCF configuration-administration service. Each public method creates a
 * ConfigAdminServiceClient through GetInstance, calls the one service operation of the same name,
 * and returns that operation's integer or boolean result. Ref arguments are passed straight
 * through, so a successful reply overwrites the caller's variables. Every call follows the same
 * sequence: StartSW, a loop of up to clsSettings.nConnectCount attempts that stops at the first
 * normal return and hands each failure to AgainConnect, then StopSW with a label naming the
 * method. Any exception that escapes the loop goes to AddErrorLog and is rethrown as a
 * CIHDWSException carrying only the message, and CloseClient runs on the proxy in a finally block.
 */
using System;
using System.Collections.Generic;
using EMRS.DataModel;
using NorbeLio.IHDComm;
using System.ServiceModel;

namespace NorbeLio.IHDComm
{
    /// <summary>
    /// Declares no fields of its own; the nested clsResult holds only a constant. Each call builds
    /// and closes its own proxy, so calls share state only through the CIHDBase members they use
    /// and through the thread's OperationContext.Current.
    /// </summary>
    public class CIHDConfigAdmin : CIHDBase
    {
        /// <summary>
        /// The result of a method whose service call never ran, as the other facades start with.
        /// </summary>
        private static class clsResult { public const int nFuncUnInvoked = 1; }

        /// <summary>
        /// Passes string.Empty as the configuration path to CIHDBase; how an empty path is handled
        /// is decided by the base constructor.
        /// </summary>
        public CIHDConfigAdmin(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        /// <summary>
        /// Forwards the caller's configuration path to CIHDBase unchanged.
        /// </summary>
        public CIHDConfigAdmin(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        private void InitClass()
        {
          

        }

        private void InitCredentials()
        {

        }

        /// <summary>
        /// Builds a fresh proxy for a single call, installs a new OperationContext over its inner
        /// channel for this thread, and then runs InitSoapHeader. The caller owns the returned
        /// proxy and must close it, which each public method does through CloseClient in its
        /// finally block.
        /// </summary>
        private ConfigAdminServiceClient GetInstance()
        {
            ConfigAdminServiceClient proxy = new ConfigAdminServiceClient();
            // OperationContext.Current is per thread, so this replaces whatever context the thread
            // had before. The context is set before InitSoapHeader, so anything that method adds
            // through OperationContext.Current lands on this proxy's channel; swapping the two
            // lines would leave it on the previous context.
            System.ServiceModel.OperationContext.Current = new OperationContext((IClientChannel)proxy.InnerChannel);
            InitSoapHeader();

            return proxy;
        }

        /// <summary>
        /// 按检验要求获取检验科室代码
        /// </summary>
        /// <param name="clsDeptQry">科室检索信息</param>
        /// <param name="clsListDeptInfo">科室信息</param>
        /// <returns>操作结果</returns>
        public int GetExamDeptList(IHDDeptQry clsDeptQry, ref IHDDeptInfoList clsListDeptInfo)
        {
            // Preset so the method still returns a defined value if no attempt completes. For
            // example, with nConnectCount equal to 0 the loop body never runs and 1 is returned.
            int nResult = clsResult.nFuncUnInvoked;
            // Created before the try block, so an exception while building the proxy or setting up
            // headers reaches the caller as is. It is not logged by AddErrorLog, not wrapped in
            // CIHDWSException, and CloseClient is not called.
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                // StartSW and the StopSW call after the loop bracket all attempts together, not
                // each single attempt.
                StartSW();
                // Attempts are numbered 0 to nConnectCount - 1. With nConnectCount 3, a call that
                // throws twice and then returns runs three times and leaves the loop through break
                // with the third result.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The ref argument is sent as is. On success the caller's variable is
                        // replaced with whatever the service returned, which may be null.
                        nResult = proxy.GetExamDeptList(clsDeptQry, ref clsListDeptInfo);
                        // Breaks on any normal return, whatever code the service gave back. A
                        // non-zero service code is therefore returned to the caller, not retried.
                        break;
                    }
                    catch (Exception ex)
                    {
                        // AgainConnect gets the exception and the attempt index. If it returns,
                        // the loop tries again on the same proxy; if it throws, control moves to
                        // the outer catch. When every attempt ends here without a throw, nResult
                        // keeps its preset value.
                        AgainConnect(ex, i);
                    }
                }

                // Reached both after a successful break and after the attempts run out, so StopSW
                // is called with this label in either case.
                StopSW("IHDComm.CIHDConfigAdmin.GetExamDeptList");
            }
            catch (Exception ex)
            {
                // Also catches exceptions from StartSW, StopSW and AgainConnect, and in later
                // methods the input checks, so all of these pass through AddErrorLog before being
                // rethrown.
                AddErrorLog(ex);
                // Only the message is kept. The new CIHDWSException is built without the original
                // as its inner exception, so the original type and stack trace are not carried to
                // the caller.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs after a success, after the attempts run out and after the rethrow, so each
                // proxy from GetInstance reaches CloseClient once.
                CloseClient(proxy);

            }
            
            // On success this is the service's own code. A value of 1 can also mean that no
            // attempt completed, since that is the preset.
            return nResult;
        }

        /// <summary>
        /// 获取检验类别
        /// </summary>
        /// <param name="clsListExamClass">检验类别信息</param>
        /// <returns>操作结果</returns>
        public int GetExamClassList(ref IHDExamClassList clsListExamClass)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Each attempt passes the ref variable as it stands at that moment; the
                        // caller's initial value is what the first attempt sends.
                        nResult = proxy.GetExamClassList(ref clsListExamClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                // The label is a string literal holding the namespace, class and method name, so
                // renaming the method does not change it.
                StopSW("IHDComm.CIHDConfigAdmin.GetExamClassList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取检验子类别信息
        /// </summary>
        /// <param name="strExamClass">检验类别</param>
        /// <param name="clsListExamSubClass">检验子类别信息</param>
        /// <returns>操作结果</returns>
        public int GetExamSubClassList(string strExamClass, ref IHDExamSubClassList clsListExamSubClass)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strExamClass is not checked here, so null or empty values reach the
                        // service unchanged. GetExamClassAndSubClass further down, by contrast,
                        // rejects an empty code before calling.
                        nResult = proxy.GetExamSubClassList(strExamClass, ref clsListExamSubClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetExamSubClassList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 根据检验类别和检验子类别获取检验项目信息
        /// </summary>
        /// <param name="strExamClass">检验类别</param>
        /// <param name="strExamSubClass">检验子类别</param>
        /// <param name="clsListExamItem">检验项目信息</param>
        /// <returns>操作结果</returns>
        public int GetExamItemList(string strExamClass, string strExamSubClass, ref IHDExamItemList clsListExamItem)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both filter strings are forwarded as given; this wrapper does no
                        // trimming or defaulting of either one.
                        nResult = proxy.GetExamItemList(strExamClass, strExamSubClass, ref clsListExamItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetExamItemList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 按检验类别获取检验项目信息
        /// </summary>
        /// <param name="strExamClass">检验类别</param>
        /// <param name="clsListExamItem">检验项目信息</param>
        /// <returns>操作结果</returns>
        public int GetExamItemListByExamClass(string strExamClass, ref IHDDictList clsListExamItem)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The reply type here is IHDDictList, while GetExamItemList fills an
                        // IHDExamItemList, so related item queries give callers different list
                        // types.
                        nResult = proxy.GetExamItemListByExamClass(strExamClass, ref clsListExamItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetExamItemListByExamClass");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 按医技科室检索非检查
        /// </summary>
        /// <param name="clsListDeptInfo">医技科室信息</param>
        /// <returns>操作结果</returns>
        public int GetLabDeptList(ref IHDDeptInfoList clsListDeptInfo)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Takes no filter argument; the only inputs are the ref list and whatever
                        // InitSoapHeader attached in GetInstance.
                        nResult = proxy.GetLabDeptList(ref clsListDeptInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetLabDeptList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取检查设备列表
        /// </summary>
        /// <param name="strDeptID">科室ID</param>
        /// <param name="clsListLabSheet">设备信息</param>
        /// <returns>操作结果</returns>
        public int GetLabSheetList(string strDeptID, ref IHDLabSheetList clsListLabSheet)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strDeptID is forwarded without a null or empty check, and on success
                        // clsListLabSheet is replaced by the reply.
                        nResult = proxy.GetLabSheetList(strDeptID, ref clsListLabSheet);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetLabSheetList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 按医技要求获取标本代码表
        /// </summary>
        /// <param name="clsSpecimanQry">标本检索类</param>
        /// <param name="clsListSpeciman">标本代码表</param>
        /// <returns>操作结果</returns>
        public int GetSpecimanList(IHDSpecimanQry clsSpecimanQry, ref IHDSpecimanList clsListSpeciman)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The query object is sent as is; a null clsSpecimanQry is not rejected on
                        // the client side.
                        nResult = proxy.GetSpecimanList(clsSpecimanQry, ref clsListSpeciman);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetSpecimanList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 通过科室获取这个科室所属的病区代码
        /// </summary>
        /// <param name="strDeptCode">科室代码</param>
        /// <param name="strWardCode">病区代码</param>
        /// <returns>操作结果</returns>
        public int GetWardCodeByDeptCode(string strDeptCode, ref string strWardCode)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // On success the caller's string is replaced by the reply. If no attempt
                        // completes, it keeps the value the caller passed in and the method
                        // returns 1.
                        nResult = proxy.GetWardCodeByDeptCode(strDeptCode, ref strWardCode);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetWardCodeByDeptCode");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 通过病区获取这个病区下的所有科室代码列表
        /// </summary>
        /// <param name="strWardCode">病区代码</param>
        /// <param name="strListDeptCode">科室代码列表</param>
        /// <returns>操作结果</returns>
        public int GetDeptCodeByWardCode(string strWardCode, ref IHDStrGroupCodeList strListDeptCode)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Takes the same ward-code input as GetDeptListByWardCode further down,
                        // but this method yields an IHDStrGroupCodeList, not full department
                        // records.
                        nResult = proxy.GetDeptCodeByWardCode(strWardCode, ref strListDeptCode);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetDeptCodeByWardCode");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 根据身份获取社保类别列表
        /// </summary>
        /// <param name="strIdentity">身份</param>
        /// <param name="strListChargeType">社保类别列表</param>
        /// <returns>操作结果</returns>
        public int GetChargeTypeByIdentity(string strIdentity, ref List<string> strListChargeType)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The caller's List<string> is passed by ref. After a successful call the
                        // variable may refer to a different list object, so other references to
                        // the old list do not see the reply.
                        nResult = proxy.GetChargeTypeByIdentity(strIdentity, ref strListChargeType);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetChargeTypeByIdentity");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 根根社保类别和医技项目类别，项目代码，获取医技和收费对照信息列表
        /// </summary>
        /// <param name="strChargeType">社保类型</param>
        /// <param name="eClinicItemClass">医技项目类别</param>
        /// <param name="strClinicItemCode">医技项目代码</param>
        /// <param name="clsListClinicVSCharge">医技和收费对照信息列表</param>
        /// <returns>操作结果</returns>
        public int GetClinicVSCharge(string strChargeType, IHDEnumClinicItemClass eClinicItemClass,
            string strClinicItemCode, ref IHDClinicVSChargeList clsListClinicVSCharge)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The enum value goes straight to the proxy; no mapping between client and
                        // service values takes place in this method.
                        nResult = proxy.GetClinicVSCharge(strChargeType, eClinicItemClass, strClinicItemCode, ref clsListClinicVSCharge);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetClinicVSCharge");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 根据社保类别，项目类型，项目代码获取目录由小到大排序的结果
        /// </summary>
        /// <param name="strChargeType">社保类别，为空则选取公费目录，即00</param>
        /// <param name="eChargeItemClass">项目类别</param>
        /// <param name="strItemCode">项目代码</param>
        /// <param name="clsListChargeItemPrice">当前价格信息</param>
        /// <returns>操作结果</returns>
        public int GetCurrentPriceList(string strChargeType, IHDEnumChargeItemClass eChargeItemClass, string strItemCode,
            ref IHDChargeItemPriceList clsListChargeItemPrice)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The charge type is forwarded unchanged, including when it is empty; this
                        // wrapper applies no default of its own.
                        nResult = proxy.GetCurrentPriceList(strChargeType, eChargeItemClass, strItemCode, ref clsListChargeItemPrice);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetCurrentPriceList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取医技项目列表
        /// </summary>
        /// <param name="clsClinicItemQry">医技项目检索类</param>
        /// <param name="clsListClinicItem">医技项目类</param>
        /// <returns>操作结果</returns>
        public int GetClinicItemList(IHDClinicItemQry clsClinicItemQry, ref IHDClinicItemList clsListClinicItem)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The query object and the ref list are passed through unchanged; any
                        // filtering is done by the service operation.
                        nResult = proxy.GetClinicItemList(clsClinicItemQry, ref clsListClinicItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetClinicItemList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取手术科室
        /// </summary>
        /// <param name="clsListDeptInfo">科室信息</param>
        public int GetOperateingDept(ref IHDDeptInfoList clsListDeptInfo)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The method name keeps the spelling of the proxy operation it calls, so
                        // the two must change together.
                        nResult = proxy.GetOperateingDept(ref clsListDeptInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetOperateingDept");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 根据科室代码获取手术室列表
        /// </summary>
        /// <param name="clsOperatingRoomQry">科室检索信息</param>
        /// <param name="clsListOperatingRoom">手术室列表</param>
        public int GetOperatingRoomList(IHDOperatingRoomQry clsOperatingRoomQry, ref IHDOperatingRoomList clsListOperatingRoom)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The room query is passed as given; a null query object is not rejected
                        // before the call.
                        nResult = proxy.GetOperatingRoomList(clsOperatingRoomQry, ref clsListOperatingRoom);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetOperatingRoomList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 根据病区代码获取科室
        /// </summary>
        /// <param name="strWardCode">病区代码</param>
        /// <param name="clsListDeptInfo">科室信息</param>
        /// <returns>操作结果</returns>
        public int GetDeptListByWardCode(string strWardCode, ref IHDDeptInfoList clsListDeptInfo)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Returns full department records for a ward, while GetDeptCodeByWardCode
                        // takes the same input and returns codes only.
                        nResult = proxy.GetDeptListByWardCode(strWardCode, ref clsListDeptInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetDeptListByWardCode");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取收费项目列表说明
        /// </summary>
        /// <param name="eChargeItemClass">收费项目类别</param>
        /// <param name="strItemCode">项目代码</param>
        /// <param name="clsListPriceItem">收费项目列表</param>
        /// <returns>操作结果</returns>
        public int GetPriceItemList(IHDEnumChargeItemClass eChargeItemClass, string strItemCode, ref IHDPriceItemList clsListPriceItem)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The class enum and item code are sent together; an empty strItemCode is
                        // not treated specially here.
                        nResult = proxy.GetPriceItemList(eChargeItemClass, strItemCode, ref clsListPriceItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetPriceItemList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 按收费项目列表说明检索
        /// </summary>
        /// <param name="clsPriceItemQry">价格信息检索类</param>
        /// <param name="clsListPriceItem">收费项目列表</param>
        /// <returns>操作结果</returns>
        public int GetPriceItemListBySpec(IHDPriceItemQry clsPriceItemQry, ref IHDPriceItemList clsListPriceItem)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Fills the same IHDPriceItemList type as GetPriceItemList, but selects by
                        // a query object instead of a class and code pair.
                        nResult = proxy.GetPriceItemListBySpec(clsPriceItemQry, ref clsListPriceItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetPriceItemListBySpec");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 根据人员取对于科室组的信息
        /// </summary>
        /// <param name="strUserName">用户名</param>
        /// <param name="strGroupClass">组类别 01=检验电脑自动分配检索范围  03=非检查申请 04=检验条码打印 05=检验质控 13=中央手麻</param>
        /// <param name="clsGroupDeptInfo">包含科室和资源数的科室组</param>
        /// <returns>操作结果</returns>
        public int GetUserGroupDeptInfo(string strUserName, string strGroupClass, ref
            IHDGroupDeptInfo clsGroupDeptInfo)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strGroupClass is passed as a raw string; this wrapper does not check it
                        // against the codes listed in the documentation.
                        nResult = proxy.GetUserGroupDeptInfo(strUserName, strGroupClass, ref clsGroupDeptInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetUserGroupDeptInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }
        /// <summary>
        /// 根据人员取对于科室组对应的科室信息列表
        /// </summary>
        /// <param name="strUserName">用户名</param>
        /// <param name="strGroupClass">组类别 01=检验电脑自动分配检索范围  03=非检查申请 04=检验条码打印 05=检验质控 13=中央手麻</param>
        /// <param name="clsListGroupDeptInfo">包含科室和资源数的科室组的列表</param>
        /// <returns>操作结果</returns>
        public int GetDeptInfoList(string strUserName, string strGroupClass, ref
            IHDGroupDeptInfoList clsListGroupDeptInfo)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Takes the same inputs as GetUserGroupDeptInfo, but the reply is a list
                        // of groups, not a single group.
                        nResult = proxy.GetDeptInfoList(strUserName, strGroupClass, ref clsListGroupDeptInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetDeptInfoList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取单个收费项目
        /// </summary>
        /// <param name="clsPriceItemQry">价格信息检索类</param>
        /// <param name="clsPriceItem">价格信息（返回单个收费项目）</param>
        /// <returns>操作结果</returns>
        public int GetPriceItem(IHDPriceItemQry clsPriceItemQry, ref IHDPriceItem clsPriceItem)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Returns one item through the ref parameter. If no attempt completes,
                        // clsPriceItem stays as the caller passed it.
                        nResult = proxy.GetPriceItem(clsPriceItemQry, ref clsPriceItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetPriceItem");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取医技科室下所有的申请单及申请类型
        /// </summary>
        /// <param name="clsDictAndLength">申请单信息</param>
        /// <returns>操作结果</returns>
        public int GetClinicIndexDeptInfo(ref IHDDictAndLength clsDictAndLength)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Uses the same IHDDictAndLength reply type as GetDrugStockInfo; this
                        // operation takes no input besides the ref object.
                        nResult = proxy.GetClinicIndexDeptInfo(ref clsDictAndLength);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetClinicIndexDeptInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 根据代码，获取该申请单下所有申请类型信息
        /// </summary>
        /// <param name="strDeptCode">申请单代码</param>
        /// <param name="clsListClinicIndexInfo">申请类型的列表  而申请对应的名称，则在返回的参数中</param>
        /// <returns>操作结果</returns>
        public int GetClinicIndexInfo(string strDeptCode, ref IHDClinicIndexList clsListClinicIndexInfo)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strDeptCode is forwarded untouched, and the ref list is replaced on
                        // success.
                        nResult = proxy.GetClinicIndexInfo(strDeptCode, ref clsListClinicIndexInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetClinicIndexInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取存储信息
        /// </summary>
        /// <param name="strStorage">库房</param>
        /// <param name="clsDictAndLength">库存信息</param>
        public int GetDrugStockInfo(string strStorage, ref IHDDictAndLength clsDictAndLength)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strStorage is sent without validation; a null or empty storage name
                        // reaches the service as is.
                        nResult = proxy.GetDrugStockInfo(strStorage, ref clsDictAndLength);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetDrugStockInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

      

        /// <summary>
        /// 查询是否有可用的升级补丁
        /// </summary>
        /// <param name="strAppName">应用程序名</param>
        /// <param name="strOldVer">当前程序的版本</param>
        /// <param name="strNewVer">升级后的版本</param>
        /// <param name="strPackagePath">补丁包相对于应用程序根目录的相对路径</param>
        /// <returns>是否有可用的升级补丁</returns>
        public bool IsUpdateAvailable(string strAppName, string strOldVer, ref string strNewVer, ref string strPackagePath)
        {
            // Starts at false, so a call where no attempt completes looks the same as a reply of
            // false. Unlike the int methods, there is no separate value for that case.
            bool bResult = false;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both ref strings are replaced by the reply's values on any successful
                        // attempt, whatever the boolean result.
                        bResult = proxy.IsUpdateAvailable(strAppName, strOldVer, ref strNewVer, ref strPackagePath);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.IsUpdateAvailable");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);
            }

            // Returns the service's boolean from the first attempt that did not throw, or false
            // when none completed.
            return bResult;
        }

        /// <summary>
        /// 记录升级补丁的操作结果
        /// </summary>
        /// <param name="strAppName">应用程序名</param>
        /// <param name="strOldVer">当前程序的版本</param>
        /// <param name="strNewVer">升级后的版本</param>
        /// <returns>是否记录成功</returns>
        public bool LogUpdateResult(string strAppName, string strOldVer, string strNewVer)
        {
            // As in IsUpdateAvailable, false covers both a failed log call and a call that never
            // completed.
            bool bResult = false;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Retried like the read operations: if an attempt throws, the same three
                        // strings are sent again on the next attempt.
                        bResult = proxy.LogUpdateResult(strAppName, strOldVer, strNewVer);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.LogUpdateResult");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }

            return bResult;
        }



        /// <summary>
        /// 获取应用程序升级信息
        /// </summary>
        /// <param name="clsAppUpdateInfoQry">应用程序升级信息检索类</param>
        /// <param name="clsListAppUpdateInfo">应用程序升级信息类列表</param>
        /// <returns>操作结果</returns>
        public int GetUpdateInfo(IHDAppUpdateInfoQry clsAppUpdateInfoQry, ref IHDAppUpdateInfoList clsListAppUpdateInfo)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The query object and ref list pass through unchanged, and the reply
                        // replaces the caller's list on success.
                        nResult = proxy.GetUpdateInfo(clsAppUpdateInfoQry, ref clsListAppUpdateInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetUpdateInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取公告信息列表
        /// </summary>
        /// <param name="clsInformationQry">公告检索类</param>
        /// <param name="clsListInformation">公告类列表</param>
        /// <returns>操作结果</returns>
        public int GetInformation(IHDInformationQry clsInformationQry, ref IHDInformationList clsListInformation)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Follows the same attempt loop; a null query object is sent as is.
                        nResult = proxy.GetInformation(clsInformationQry, ref clsListInformation);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetInformation");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取检查类别
        /// </summary>
        /// <param name="clsListExamClass">检查类别信息</param>
        /// <returns>操作结果</returns>
        public int GetOtherExamClassList(ref IHDExamClassList clsListExamClass)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Uses the same IHDExamClassList type as GetExamClassList but calls a
                        // separate service operation.
                        nResult = proxy.GetOtherExamClassList(ref clsListExamClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                
                StopSW("IHDComm.CIHDConfigAdmin.GetOtherExamClassList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }

            return nResult;
        }

        /// <summary>
        /// 获取MDM标识
        /// </summary>
        /// <param name="strLocalHospital">医院标识</param>
        /// <param name="strLocalHospitalName">医院名称</param>
        /// <param name="strLocalViceHospitalName">医院副名称</param>
        /// <returns>操作结果</returns>
        public int GetLocalHospital(ref string strLocalHospital, ref string strLocalHospitalName, ref string strLocalViceHospitalName)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // All three strings are ref-only outputs from the caller's side. On
                        // success each is replaced by the reply; otherwise all three keep the
                        // caller's values.
                        nResult = proxy.GetLocalHospital(ref strLocalHospital, ref strLocalHospitalName, ref strLocalViceHospitalName);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetLocalHospital");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }




        /// <summary>
        /// 获取检查类别和子类别(重载方法)
        /// </summary>
        /// <param name="strExamCode">检验代码</param>
        /// <param name="strExamClass">检查类别</param>
        /// <param name="strExamSubClass">检查子类别</param>
        /// <returns>操作结果</returns>
        public int GetExamClassAndSubClass(string strExamCode, ref string strExamClass, ref string strExamSubClass)
        {
            int nResult = clsResult.nFuncUnInvoked;
            // The proxy is created before the input check, so even a rejected call creates a
            // client and then closes it.
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                // Rejects null and empty codes before anything is sent; a code made only of spaces
                // passes this check.
                if (string.IsNullOrEmpty(strExamCode) || (strExamCode == ""))
                {
                    // Thrown inside the try block, so the catch below logs it through AddErrorLog
                    // and replaces it with a new CIHDWSException with the same message. StartSW
                    // and StopSW are not called for a rejected code.
                    throw new CIHDWSException("strExamCode不允许为空");
                }

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both ref strings go out with the caller's values and are replaced on
                        // success.
                        nResult = proxy.GetExamClassAndSubClass(strExamCode, ref strExamClass, ref strExamSubClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDConfigAdmin.GetExamClassAndSubClass");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取检查类别和子类别(重载方法)
        /// </summary>
        /// <param name="strExamCode">检验代码</param>
        /// <param name="aryExamClass">检查类别</param>
        /// <param name="aryExamSubClass">检查子类别</param>
        /// <returns>操作结果</returns>
        public int GetExamClassAndSubClassList(string strExamCode, ref string[] aryExamClass, ref string[] aryExamSubClass)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                // Uses the same check as GetExamClassAndSubClass. The ref arrays are not reset
                // here, unlike in GetExamClassAndSubClassAry.
                if (string.IsNullOrEmpty(strExamCode) || (strExamCode == ""))
                {
                    throw new CIHDWSException("strExamCode不允许为空");
                }

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The caller's arrays are sent as they are and replaced by the service's
                        // arrays on success. Their lengths are not compared with each other here.
                        nResult = proxy.GetExamClassAndSubClassList(strExamCode, ref aryExamClass, ref aryExamSubClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetExamClassAndSubClassList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取检查类别和子类别(重载方法)
        /// </summary>
        /// <param name="aryExamCode">检验代码数组</param>
        /// <param name="aryExamClass">检查类别</param>
        /// <param name="aryExamSubClass">检查子类别</param>
        /// <returns>操作结果</returns>
        public int GetExamClassAndSubClassAry(string[] aryExamCode, ref string[] aryExamClass, ref string[] aryExamSubClass)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                // Both a null array and a zero-length array are rejected; null entries inside a
                // non-empty array are not checked.
                if (aryExamCode == null || aryExamCode.Length == 0)
                {
                    throw new CIHDWSException("aryExamCode不允许为空");
                }

                // Both output arrays are reset to empty before the call, so the service never
                // receives what the caller passed in. If no attempt completes, the caller gets two
                // empty arrays back with a result of 1.
                aryExamClass = new string[0];
                aryExamSubClass = new string[0];
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = proxy.GetExamClassAndSubClassAry(aryExamCode, ref aryExamClass, ref aryExamSubClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetExamClassAndSubClassAry");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }
            
            return nResult;
        }

        /// <summary>
        /// 获取图形索引
        /// </summary>
        /// <param name="content">文件内容</param>
        /// <returns>操作结果</returns>
        public int GetSketchClassIndex(ref byte[] content)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // content is ref: the caller's byte array is sent with the request and
                        // replaced by the reply on success, so any data already in it is also
                        // transmitted.
                        nResult = proxy.GetSketchClassIndex(ref content);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetSketchClassIndex");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }

            return nResult;
        }

        /// <summary>
        /// 保存图形索引
        /// </summary>
        /// <param name="content">文件内容</param>
        /// <returns>操作结果</returns>
        public int SaveSketchClassIndex(byte[] content)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // content is passed by value here, so the caller's array variable is never
                        // replaced; a null array goes to the proxy unchecked.
                        nResult = proxy.SaveSketchClassIndex(content);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.SaveSketchClassIndex");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }

            return nResult;
        }

        /// <summary>
        /// 保存用户配置的科室组
        /// </summary>
        /// <param name="strDBUser">界面设定人</param>
        /// <param name="strGroupClass">所属分类</param>
        /// <param name="lstGroupDeptCode">被设定科室ID的列表</param>
        public int SaveStaffGroupList(string strDBUser, string strGroupClass, List<string> lstGroupDeptCode)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The department list is sent without a client-side null or duplicate
                        // check, and a failed attempt resends the same list.
                        nResult = proxy.SaveStaffGroupList(strDBUser, strGroupClass, lstGroupDeptCode);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.SaveStaffGroupList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }

            return nResult;
        }

        /// <summary>
        /// 获取用户工具栏维护的项目
        /// </summary>
        /// <param name="strEmpNo">人员工号</param>
        /// <param name="nUserRole">当前的角色0 医生 1护士</param>
        /// <param name="clsListToolbarShortcut">快捷方式的列表</param>
        public int GetToolbarShortcutList(string strEmpNo, int nUserRole, ref IHDToolbarShortcutList clsListToolbarShortcut)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nUserRole is passed as a plain int; values other than the documented
                        // ones are not rejected here.
                        nResult = proxy.GetToolbarShortcutList(strEmpNo, nUserRole, ref clsListToolbarShortcut);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.GetToolbarShortcutList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }

            return nResult;
        }

        /// <summary>
        /// 保存用户工具栏维护的项目
        /// </summary>
        /// <param name="strEmpNo">人员工号</param>
        /// <param name="nUserRole">当前的角色0 医生 1护士</param>
        /// <param name="clsListToolbarShortcut">快捷方式的列表</param>
        public int SaveToolbarShortcutList(string strEmpNo, int nUserRole, IHDToolbarShortcutList clsListToolbarShortcut)
        {
            int nResult = clsResult.nFuncUnInvoked;
            ConfigAdminServiceClient proxy = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Unlike GetToolbarShortcutList, the list is passed by value, so the
                        // caller's variable still refers to the same list after the call.
                        nResult = proxy.SaveToolbarShortcutList(strEmpNo, nUserRole, clsListToolbarShortcut);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDComm.CIHDConfigAdmin.SaveToolbarShortcutList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(proxy);

            }

            // Returns the code from the first attempt that did not throw, or 1 when none did.
            return nResult;
        }

    }
}
