/*
 * Wraps a dictionary-administration web service client so that each public method fetches one code
 * list or one lookup value, returns the service's integer result, and hands the data back through
 * ref parameters. Every method follows the same sequence. GetInstance builds a fresh client and
 * installs an OperationContext on its channel before InitSoapHeader runs. The base-class timer is
 * then started, and the service call is tried up to clsSettings.nConnectCount times, with
 * AgainConnect handling each failed attempt. The timer is stopped under a per-method label, and
 * CloseClient releases the client in a finally block. Failures that escape the attempt loop are
 * logged through AddErrorLog and rethrown as CIHDWSException carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using EMRS.DataModel;

namespace NorbeLio.IHDComm
{
    /// <summary>
    /// 统一数据字典管理工具服务功能接口类
    /// </summary>
    public class CIHDDictAdmin : CIHDBase
    {
        #region 构造函数

        /// <summary>
        /// Passes string.Empty as the configuration path, so whatever CIHDBase does with that path
        /// sees an empty string; the session object goes to the base class as given.
        /// </summary>
        public CIHDDictAdmin(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        /// <summary>
        /// Same as the other constructor, except that the caller chooses the configuration path
        /// handed to CIHDBase together with the session.
        /// </summary>
        public CIHDDictAdmin(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }
        #endregion
        #region 初始化以及参数设置

        private void InitClass()
        {

        }

        private void InitCredentials()
        {

        }
        #endregion

        #region 获取服务

        /// <summary>
        /// Creates a new client on every call, so each public method owns its own proxy from here
        /// until its finally block hands it to CloseClient; no proxy is kept in a field or shared
        /// between methods.
        /// </summary>
        private EMRS.DataModel.DictAdmin.DictAdminServiceClient GetInstance()
        {
            EMRS.DataModel.DictAdmin.DictAdminServiceClient proxy = new EMRS.DataModel.DictAdmin.DictAdminServiceClient();

            // The current operation context is replaced with one built over this proxy's inner
            // channel before InitSoapHeader runs. If InitSoapHeader works through
            // OperationContext.Current, it therefore acts on this proxy and not on a context left
            // behind by an earlier call; swapping the two lines would point it at the old context.
            System.ServiceModel.OperationContext.Current = new OperationContext((IContextChannel)proxy.InnerChannel);
            InitSoapHeader();

            // The proxy is not opened explicitly here; as with any WCF ClientBase proxy, the first
            // operation called on it opens the channel.
            return proxy;
        }
        #endregion


        #region CIHDDictAdmin 成员

        /// <summary>
        /// Looks up the code for a diagnosis name. The name goes to the service unchanged, and the
        /// code comes back in strDiagnosisCode, which the service call fills as an out argument.
        /// </summary>
        public int GetDiagnosisCode(string strDiagnosisName, ref string strDiagnosisCode)
        {
            // 1 is what the caller receives when no attempt completes, for example when
            // nConnectCount is 0 and the loop never runs; otherwise the service's own result
            // replaces it.
            int nResult = 1;
            // The client is created before the try block, so an exception from GetInstance reaches
            // the caller unchanged: it is not logged by AddErrorLog, not wrapped in
            // CIHDWSException and not passed to CloseClient.
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                // Timing starts before the first attempt, so the duration recorded by StopSW
                // covers every retry plus whatever time AgainConnect takes between attempts.
                StartSW();
                // Trace with nConnectCount = 3: attempt 0 throws and AgainConnect(ex, 0) runs,
                // then attempt 1 succeeds and breaks out. nResult holds attempt 1's result, and
                // attempt 2 never happens. The same proxy object serves every attempt.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Passing the ref parameter as an out argument lets the service call write
                        // straight into the caller's variable; nothing else in this method assigns
                        // it, so if no attempt returns, the caller keeps what it passed in.
                        nResult = objWebService.GetDiagnosisCode(strDiagnosisName, out strDiagnosisCode);
                        // Leaving on the first success stops a completed call from being sent
                        // again on the next pass of the loop.
                        break;
                    }
                    catch (Exception ex)
                    {

                        // AgainConnect receives the failure and the zero-based attempt index. If
                        // it returns normally, the next attempt follows; if it throws, control
                        // leaves the loop and goes to the outer catch.
                        AgainConnect(ex, i);
                    }
                }
                // Reached only when the loop ends without an exception escaping, so a failure
                // rethrown from AgainConnect skips this timing record even though StartSW already
                // ran.
                StopSW("IHDComm.CIHDDictAdmin.GetDiagnosisCode");
            }
            catch (Exception ex)
            {
                // Anything escaping StartSW, the loop or StopSW lands here. It is logged first,
                // then replaced by a CIHDWSException built from the message text alone, so the
                // original exception type and stack trace do not reach the caller.
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs after a success, after all attempts have been used up, and while the
                // CIHDWSException is propagating, so every proxy that GetInstance created is
                // handed to CloseClient exactly once.
                CloseClient(objWebService);
            }
            // After all attempts fail without AgainConnect throwing, this returns 1 and
            // strDiagnosisCode still holds the caller's value.
            return nResult;
        }

        /// <summary>
        /// Asks the service for the infect indicator of the diagnosis identified by
        /// strDiagnosisCode. Because bool is a value type passed by ref, the caller's own variable
        /// flips when a call returns.
        /// </summary>
        public int GetDiagnosisInfectIndicator(string strDiagnosisCode, ref bool bInfectIndicator)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                // With nConnectCount at 0 or below, this loop body never runs: the service is not
                // contacted, StopSW still records a timing, the method returns 1, and
                // bInfectIndicator keeps the caller's value.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDiagnosisInfectIndicator(strDiagnosisCode, out bInfectIndicator);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDiagnosisInfectIndicator");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Only the message survives the rethrow, so a caller catching CIHDWSException sees
                // the text of the last escaping failure and nothing of its type.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Same shape as the infect lookup above, but it calls GetDiagnosisInfluenceIndicator on
        /// the service; the flag it returns lands in the parameter named bInfectIndicator.
        /// </summary>
        public int GetDiagnosisInfluenceIndicator(string strDiagnosisCode, ref bool bInfectIndicator)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDiagnosisInfluenceIndicator(strDiagnosisCode, out bInfectIndicator);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                // Each method passes its own label to StopSW, and the label is the only thing that
                // separates these timings, so a method copied from this one needs its label
                // changed along with the service call.
                StopSW("IHDComm.CIHDDictAdmin.GetDiagnosisInfluenceIndicator");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the whole list in one call with no filter argument. The list object comes from
        /// the service and replaces whatever the caller's variable referred to.
        /// </summary>
        public int GetPerfromFreqList(ref IHDPerformFreqList clsListPerformFreq)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The incoming value of clsListPerformFreq is never read. The parameter is
                        // ref rather than out, so C# still requires the caller to assign it before
                        // the call, and null is an acceptable starting value.
                        nResult = objWebService.GetPerfromFreqList(out clsListPerformFreq);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetPerfromFreqList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Returns the dosage unit list through clsListDosageUnit. An instance the caller allocates
        /// beforehand is not filled in: the reference is overwritten with the object the service
        /// returns.
        /// </summary>
        public int GetDosageUnitList(ref IHDDosageUnitList clsListDosageUnit)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDosageUnitList(out clsListDosageUnit);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDosageUnitList");
            }
            catch (Exception ex)
            {
                // AddErrorLog runs before the throw, so the failure is recorded even if the caller
                // catches and ignores the CIHDWSException.
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Retrieves the drug administration list into clsListDrugAdmin, following the same
        /// attempt-and-close sequence as the other lookups in this class.
        /// </summary>
        public int GetDrugAdminList(ref IHDDrugAdminList clsListDrugAdmin)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDrugAdminList(out clsListDrugAdmin);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Trace with nConnectCount = 2 and both attempts failing: AgainConnect(ex,
                        // 0) and then AgainConnect(ex, 1) run, the loop ends, StopSW records the
                        // time, and the method returns 1 with clsListDrugAdmin as the caller left
                        // it, unless AgainConnect throws on one of those calls.
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDrugAdminList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fills clsListSex from the service. The integer result and the list arrive separately, so
        /// callers that rely on the list should check the returned value as well as the reference.
        /// </summary>
        public int GetSexList(ref IHDSexList clsListSex)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetSexList(out clsListSex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // The catch accepts every exception type, not only communication errors,
                        // so any failure raised by the proxy call counts as one used attempt.
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetSexList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // If CloseClient itself throws, that exception replaces any CIHDWSException
                // already propagating, as with any exception raised in a C# finally block.
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Reads the charge type list. Calling this and another lookup one after the other creates
        /// two separate proxies, and each call sets OperationContext.Current again for its own
        /// channel.
        /// </summary>
        public int GetChargeTypeList(ref IHDChargeTypeList clsListChargeType)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // A failed attempt does not reset nResult, and nothing before the first
                        // successful call writes to it, so after a success it always holds that
                        // call's return value.
                        nResult = objWebService.GetChargeTypeList(out clsListChargeType);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetChargeTypeList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the blood type list into clsListBloodType in one service call with no arguments.
        /// </summary>
        public int GetBloodTypeList(ref IHDBloodTypeList clsListBloodType)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetBloodTypeList(out clsListBloodType);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // AgainConnect is handed the same proxy's failure each time; the proxy
                        // itself is not recreated inside the loop, so every retry goes through the
                        // object built by GetInstance.
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetBloodTypeList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Retrieves the identity list. The method blocks until an attempt returns or all attempts
        /// are used, since every call here is synchronous.
        /// </summary>
        public int GetIdentityList(ref IHDIdentityList clsListIdentity)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetIdentityList(out clsListIdentity);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetIdentityList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Sends a query object with the request. clsDeptInfoQry goes to the service unchanged on
        /// every attempt, so a retry repeats exactly the same search.
        /// </summary>
        public int SearchDeptList(IHDDeptInfoQry clsDeptInfoQry, ref IHDDeptInfoList clsListDeptInfo)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsDeptInfoQry is not checked here; a null value is handed to the
                        // service call as it is, and any resulting exception goes through the
                        // retry handling like a connection failure.
                        nResult = objWebService.SearchDeptList(clsDeptInfoQry, out clsListDeptInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.SearchDeptList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the department-to-ward list. Its result type is separate from the
        /// IHDDeptInfoList that SearchDeptList fills.
        /// </summary>
        public int GetDeptVsWardList(ref IHDDeptVsWardList clsListDeptVsWard)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDeptVsWardList(out clsListDeptVsWard);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including one caused by the response content, goes
                        // through AgainConnect, so the number of service requests for one call of
                        // this method can reach nConnectCount.
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDeptVsWardList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the nursing class list into clsListNursingClass, with the same retry and close
        /// sequence as the lookups above.
        /// </summary>
        public int GetNursingClassList(ref IHDNursingClassList clsListNursingClass)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetNursingClassList(out clsListNursingClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                // StopSW sits inside the try, so an exception it raises is logged and rethrown as
                // CIHDWSException like any service failure, even though the service call itself
                // has already succeeded.
                StopSW("IHDComm.CIHDDictAdmin.GetNursingClassList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }



        /// <summary>
        /// Retrieves the patient status list. This method does not check the returned list, so a
        /// null or empty list from the service reaches the caller unchanged.
        /// </summary>
        public int GetPatientStatusList(ref IHDPatientStatusList clsListPatientStatus)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetPatientStatusList(out clsListPatientStatus);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetPatientStatusList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the discharge type list into clsListDischargeType in a single call with no
        /// filter.
        /// </summary>
        public int GetDischargeTypeList(ref IHDDischargeTypeList clsListDischargeType)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDischargeTypeList(out clsListDischargeType);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Trace with nConnectCount = 1: there is no second chance, and a single
                        // failure means AgainConnect(ex, 0) runs once, after which the method
                        // returns 1 unless AgainConnect throws.
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDischargeTypeList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Returns the patient status change list through clsListPatStatusChg. The list is a
        /// separate service call from GetPatientStatusList and is not derived from it here.
        /// </summary>
        public int GetPatStatusChgList(ref IHDPatStatusChgList clsListPatStatusChg)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetPatStatusChgList(out clsListPatStatusChg);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetPatStatusChgList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the bill item class dictionary. The ref list is replaced as a whole, so callers
        /// that cached an earlier list keep their old object until they use the new reference.
        /// </summary>
        public int GetBillItemClassDictList(ref IHDBillItemClassDictInfoList clsListBillItemClassDictInfo)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetBillItemClassDictList(out clsListBillItemClassDictInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetBillItemClassDictList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }


        /// <summary>
        /// Retrieves the reck item class dictionary into clsListReckItemClassDictInfo; it is a
        /// separate call from GetBillItemClassDictList and shares no result with it.
        /// </summary>
        public int GetReckItemClassDictList(ref IHDReckItemClassDictInfoList clsListReckItemClassDictInfo)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetReckItemClassDictList(out clsListReckItemClassDictInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetReckItemClassDictList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Reads the date from the service side into dtDBSysDate. DateTime is a struct, so if no
        /// attempt returns, the caller keeps the value it passed in, for example default(DateTime)
        /// for a freshly declared variable.
        /// </summary>
        public int GetDBSysDate(ref DateTime dtDBSysDate)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The date is taken from the service call, not from the local clock, so it
                        // reflects the server's time as returned by the service.
                        nResult = objWebService.GetDBSysDate(out dtDBSysDate);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDBSysDate");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the diagnosis comparison list in one argument-free call and hands it back
        /// through clsListDiagComp.
        /// </summary>
        public int GetDiagCompList(ref IHDDiagCompList clsListDiagComp)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDiagCompList(out clsListDiagComp);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDiagCompList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the MR value list into clsListMRValue, following the same attempt loop as the
        /// other list lookups.
        /// </summary>
        public int GetMRValueList(ref IHDMRValueList clsListMRValue)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetMRValueList(out clsListMRValue);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetMRValueList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Retrieves the MR quality list into the parameter named clsListMRQuatity; the spelling
        /// belongs to the parameter only and does not affect the service operation called.
        /// </summary>
        public int GetMRQualityList(ref IHDMRQualityList clsListMRQuatity)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetMRQualityList(out clsListMRQuatity);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetMRQualityList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the anaesthesia list. Because each call builds and closes its own proxy,
        /// repeated calls pay the client setup cost every time.
        /// </summary>
        public int GetAnaesthesiaList(ref IHDAnaesthesiaList clsListAnaesthesia)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetAnaesthesiaList(out clsListAnaesthesia);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetAnaesthesiaList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the wound grade list into clsListWoundGrade with a single argument-free service
        /// call.
        /// </summary>
        public int GetWoundGradeList(ref IHDWoundGradeList clsListWoundGrade)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetWoundGradeList(out clsListWoundGrade);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetWoundGradeList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Retrieves the heal list. A caller passing a list it still uses elsewhere loses this
        /// method's reference to it, but the object itself is not modified.
        /// </summary>
        public int GetHealList(ref IHDHealList clsListHeal)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetHealList(out clsListHeal);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetHealList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the treating result list through clsListTreatingResult.
        /// </summary>
        public int GetTreatingResultList(ref IHDTreatingResultList clsListTreatingResult)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetTreatingResultList(out clsListTreatingResult);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetTreatingResultList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the diagnosis correlation list into clsListDiagCorr in a single argument-free
        /// call.
        /// </summary>
        public int GetDiagCorrList(ref IHDDiagCorrList clsListDiagCorr)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDiagCorrList(out clsListDiagCorr);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDiagCorrList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Name-to-code lookup for operations, the counterpart of GetDiagnosisCode:
        /// strOperationName goes to the service and strOperationCode comes back.
        /// </summary>
        public int GetOpCodeByOpName(string strOperationName, ref string strOperationCode)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetOpCodeByOpName(strOperationName, out strOperationCode);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetOpCodeByOpName");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Retrieves the blood component list into clsListBloodComponent.
        /// </summary>
        public int GetBloodComponentList(ref IHDBloodComponentList clsListBloodComponent)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetBloodComponentList(out clsListBloodComponent);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetBloodComponentList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the diagnosis type list into clsListDiagnosisType with no filter argument.
        /// </summary>
        public int GetDiagnosisTypeList(ref IHDDiagnosisTypeList clsListDiagnosisType)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDiagnosisTypeList(out clsListDiagnosisType);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDiagnosisTypeList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Returns one storage record for strStorageCode rather than a list; GetDrugStorageDeptInfo
        /// further down fetches the whole set of storage departments.
        /// </summary>
        public int GetDrugStorageDept(string strStorageCode, ref IHDDrugStorage clsDrugStorage)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDrugStorageDept(strStorageCode,out clsDrugStorage);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDrugStorageDept");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the patient class list into clsListPatClass.
        /// </summary>
        public int GetPatClassList(ref IHDPatClassList clsListPatClass)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetPatClassList(out clsListPatClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetPatClassList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Code-to-name lookup: strAreaCode is sent and the matching name is written into
        /// strAreaName. When no attempt returns, strAreaName keeps the caller's value, so the
        /// caller cannot tell an unknown code from a failed request by the string alone.
        /// </summary>
        public int GetAreaNameByCode(string strAreaCode, ref string strAreaName)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetAreaNameByCode(strAreaCode, out strAreaName);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetAreaNameByCode");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Takes an operation code and returns its scale as a string; GetOperationScaleByName below
        /// reaches the same kind of value starting from the operation name.
        /// </summary>
        public int GetOpScaleByOpCode(string strOperationCode, ref string strOperationScale)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetOpScaleByOpCode(strOperationCode, out strOperationScale);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetOpScaleByOpCode");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the isolation indicator list into clsListIsolationIndicator.
        /// </summary>
        public int GetIsolationIndicatorList(ref IHDIsolationIndicatorList clsListIsolationIndicator)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetIsolationIndicatorList(out clsListIsolationIndicator);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetIsolationIndicatorList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the full operation scale list, as opposed to the single-value scale lookups by
        /// code or by name.
        /// </summary>
        public int GetOperationScaleList(ref IHDOperationScaleList clsListOperationScale)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetOperationScaleList(out clsListOperationScale);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetOperationScaleList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Retrieves the patient admission condition list into clsListPatAdmCondition.
        /// </summary>
        public int GetPatAdmConditionList(ref IHDPatAdmConditionList clsListPatAdmCondition)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetPatAdmConditionList(out clsListPatAdmCondition);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetPatAdmConditionList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the bed class list; the bed type and approved bed type lists that follow are
        /// separate calls with their own result types.
        /// </summary>
        public int GetBedClassList(ref IHDBedClassList clsListBedClass)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetBedClassList(out clsListBedClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetBedClassList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the bed type list into clsListBedType.
        /// </summary>
        public int GetBedTypeList(ref IHDBedTypeList clsListBedType)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetBedTypeList(out clsListBedType);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetBedTypeList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Retrieves the approved bed type list into clsListBedApprovedType.
        /// </summary>
        public int GetBedApprovedTypeList(ref IHDBedApprovedTypeList clsListBedApprovedType)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetBedApprovedTypeList(out clsListBedApprovedType);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetBedApprovedTypeList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Selects a coding configuration with an IHDEnumOuterCodingIndex value. The enum is sent
        /// as is, and the matching IHDCodeConfig comes back through clsCodeConfig.
        /// </summary>
        public int GetCodeConfig(EMRS.DataModel.IHDEnumOuterCodingIndex eOuterCodingIndex, ref EMRS.DataModel.IHDCodeConfig clsCodeConfig)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetCodeConfig(eOuterCodingIndex, out clsCodeConfig);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetCodeConfig");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the operation result status list. Unlike most lookups here, the method name
        /// carries no List suffix, but the result is still a list type.
        /// </summary>
        public int GetOperationResultStatus(ref EMRS.DataModel.IHDOperationResultStatusList clsListOperationResultStatus)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetOperationResultStatus(out clsListOperationResultStatus);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetOperationResultStatus");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Returns every drug storage department in one list; use GetDrugStorageDept above when
        /// only one storage code is needed.
        /// </summary>
        public int GetDrugStorageDeptInfo(ref EMRS.DataModel.IHDDrugStorageDeptList clsListDrugStorageDept)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDrugStorageDeptInfo(out clsListDrugStorageDept);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDrugStorageDeptInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the bill units list into a parameter of type IHBillUnitsList, which this class
        /// passes through without inspecting.
        /// </summary>
        public int GetBillUnitsList(ref IHBillUnitsList clsListBillUnits)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetBillUnitsList(out clsListBillUnits);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetBillUnitsList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Retrieves the rank information list into clsListRankInfo.
        /// </summary>
        public int GetRankInfoList(ref EMRS.DataModel.IHDRankInfoList clsListRankInfo)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetRankInfoList(out clsListRankInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetRankInfoList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the deliver rank list into clsListDeliverRankInfo with one argument-free call.
        /// </summary>
        public int GetDeliverRankList(ref EMRS.DataModel.IHDDeliverRankInfoList clsListDeliverRankInfo)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDeliverRankList(out clsListDeliverRankInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDeliverRankList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Loads the ICD list into clsListICD. The whole list arrives in a single response, so the
        /// size of that response depends entirely on the service.
        /// </summary>
        public int GetICDInfo(ref IHDICDList clsListICD)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetICDInfo(out clsListICD);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetICDInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Maps one new code to the old codes the service returns as a string array. This method
        /// does not check that array for null or length before handing it back.
        /// </summary>
        public int GetICDOldCode(string strNewCode, ref string[] strListOldCode)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetICDOldCode(strNewCode, out strListOldCode);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetICDOldCode");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Retrieves the medical pay way list into clsListMedicalPayWay.
        /// </summary>
        public int GetMedicalPayWayList(ref IHDMedicalPayWayList clsListMedicalPayWay)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetMedicalPayWayList(out clsListMedicalPayWay);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetMedicalPayWayList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Three inputs select the notice, and three outputs come back together from one service
        /// call: strNotes, strTips and strTitle. Since a single call assigns all three, after a
        /// successful return they all reflect that same response.
        /// </summary>
        public int GetPrintNotice(string strExamClass, string strExamSubCLass, string strDeptCode, ref string strNotes, ref string strTips, ref string strTitle)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetPrintNotice(strExamClass, strExamSubCLass, strDeptCode, out strNotes, out strTips, out strTitle);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetPrintNotice");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Reuses IHDDeptInfoList, the type SearchDeptList fills, but takes no query and asks the
        /// service for its operation room departments instead.
        /// </summary>
        public int GetDeptOperationRoomList(ref EMRS.DataModel.IHDDeptInfoList clsListDeptInfo)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetDeptOperationRoomList(out clsListDeptInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetDeptOperationRoomList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Unlike the other lookups, this method adds to the caller's list instead of replacing it.
        /// Calling it twice with the same list therefore leaves every note in the list twice.
        /// </summary>
        public int GetNoteonOperation(ref List<string> strListNote)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                // Starts as an empty array, so if no attempt assigns it, the AddRange below adds
                // nothing and the caller's list is left as it was.
                string[] a = new string[] { };
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The service fills a string array rather than the List<string>, which is
                        // why a local array is used here and copied over after the loop.
                        nResult = objWebService.GetNoteonOperation(out a);
                        break; 
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetNoteonOperation");
                // Runs only after the loop, so notes from a successful attempt are copied once. A
                // null strListNote, or a null array returned by the service, makes this throw, and
                // the outer catch then logs it and rethrows it as CIHDWSException.
                strListNote.AddRange(a);
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Looks up an operation's scale from its name; the result string is written into
        /// strOperationScale.
        /// </summary>
        public int GetOperationScaleByName(string strOperationName, ref string strOperationScale)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetOperationScaleByName(strOperationName, out strOperationScale);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetOperationScaleByName");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Sends an IHDZFBLAndConstrainQry and receives one IHDZFBLAndConstrain through the ref
        /// parameter. The query object goes out unchanged on every retry.
        /// </summary>
        public int GetZFBLAndConstrain(EMRS.DataModel.IHDZFBLAndConstrainQry clsZFBLAndConstrainQry, ref EMRS.DataModel.IHDZFBLAndConstrain clsZFBLAndConstrain)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetZFBLAndConstrain(clsZFBLAndConstrainQry, out clsZFBLAndConstrain);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetZFBLAndConstrain");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Fetches the media type list into clsListMediaType.
        /// </summary>
        public int GetMediaTypeList(ref EMRS.DataModel.IHDMediaTypeList clsListMediaType)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetMediaTypeList(out clsListMediaType);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetMediaTypeList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Looks up one media record by name and writes it into clsMediaInfo.
        /// </summary>
        public int GetMediaInfoByMediaName(string strMediaName, ref EMRS.DataModel.IHDMediaInfo clsMediaInfo)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetMediaInfoByMediaName(strMediaName, out clsMediaInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetMediaInfoByMediaName");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }

        /// <summary>
        /// Sends strGroupClass and receives the matching group department list in
        /// clsGroupDeptInfoList. The string is forwarded unchanged, and a null or empty value is
        /// not rejected here.
        /// </summary>
        public int GetStaffGroupDeptList(string strGroupClass, ref EMRS.DataModel.IHDGroupDeptInfoList clsGroupDeptInfoList)
        {
            int nResult = 1;
            EMRS.DataModel.DictAdmin.DictAdminServiceClient objWebService = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = objWebService.GetStaffGroupDeptList(strGroupClass, out clsGroupDeptInfoList);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDictAdmin.GetStaffGroupDeptList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objWebService);
            }
            return nResult;
        }
        #endregion


    }
}
