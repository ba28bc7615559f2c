/*
 * Wraps a remote outpatient-operation service client so that each public method makes one service
 * call in the same way. GetInstance builds a fresh proxy. The call is tried up to
 * clsSettings.nConnectCount times, and the proxy is passed to CloseClient in a finally block. An
 * exception from a single attempt goes to AgainConnect with the attempt index. An exception that
 * escapes the loop is given to AddErrorLog and rethrown as a CIHDWSException that carries only the
 * message. Each method returns the service's integer result, or 1 when no call completed, and ref
 * arguments are handed straight to the proxy so its output lands in the caller's variables.
 */
using System;
using EMRS.DataModel;

using System.ServiceModel;

namespace NorbeLio.IHDOutDocOperation
{
    /// <summary>
    /// Inherits from CIHDBase, which provides the clsSettings, StartSW, StopSW, AgainConnect,
    /// AddErrorLog, CloseClient and InitSoapHeader members used throughout. Each public method owns
    /// its proxy from GetInstance until its own finally block, so no proxy is shared between two
    /// calls.
    /// </summary>
    public class CIHDOutDocPrescCorresponding : CIHDBase
    {
        #region 类初始化

        /// <summary>
        /// Acts like the two-argument constructor with string.Empty as the config path; whatever
        /// the base class does with that path is decided in CIHDBase.
        /// </summary>
        public CIHDOutDocPrescCorresponding(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        /// <summary>
        /// Forwards the session and the config path to CIHDBase unchanged; this class declares no
        /// fields of its own.
        /// </summary>
        public CIHDOutDocPrescCorresponding(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        private void InitClass()
        {
        }

        #endregion

        #region 初始化WebService对应的操作类
        //初始化权限信息
        private void InitCredentials()
        {
        }

        /// <summary>
        /// Returns a new proxy on every call rather than a cached one, so closing it in one
        /// method's finally block cannot affect a proxy in use by another call.
        /// </summary>
        private OutDocOperationServiceClient GetInstance()
        {
            OutDocOperationServiceClient clsIHDOutDocOperationService = new OutDocOperationServiceClient();
            // Replaces OperationContext.Current with a context bound to this proxy's InnerChannel,
            // overwriting whatever context was current before. InitSoapHeader runs after this
            // line, so anything it does through OperationContext.Current acts on the new proxy's
            // channel.
            OperationContext.Current = new OperationContext(clsIHDOutDocOperationService.InnerChannel);
            InitSoapHeader();
            return clsIHDOutDocOperationService;
        }
        #endregion

        #region 处方/对应
        /// <summary>
        /// 根据类别名取输液类药品储备
        /// </summary>
        /// <param name="strChargeTypeName"></param>
        /// <param name="clsListOutpPrescStorage"></param>
        /// <returns></returns>
        public int SearchOutpPrescStorage(string strChargeTypeName, ref IHDOutpPrescStorageList clsListOutpPrescStorage)
        {
            // 1 is returned if the loop never assigns nRet. For example, with
            // clsSettings.nConnectCount equal to 0, the test 0 < 0 fails at once, no service call
            // is made, and the method returns 1 without an exception.
            int nRet = 1;
            // GetInstance is called before the try block, so an exception while building the proxy
            // reaches the caller as is: it is not logged, not wrapped in CIHDWSException, and
            // CloseClient is not reached.
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                // StartSW is called before the first attempt and StopSW after the loop ends, so
                // whatever StopSW records under its label covers all attempts, not just the
                // successful one.
                StartSW();
                // With nConnectCount set to 3, the call is tried at ni = 0, 1 and 2. The first
                // call that returns breaks out of the loop, and each failed attempt is handed to
                // AgainConnect. If AgainConnect returns normally all three times, the loop ends
                // with nRet still 1 and no exception reaches the caller.
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // clsListOutpPrescStorage is passed by ref, so the list the service hands
                        // back replaces the caller's reference. It is not checked for null first,
                        // so a null list is sent as is.
                        nRet = clsProxy.SearchOutpPrescStorage(strChargeTypeName, ref clsListOutpPrescStorage);
                        // Retrying stops after the first call that returns, whatever result code
                        // it gave; only an exception leads to another attempt.
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        // AgainConnect receives both the exception and the attempt index ni.
                        // Control leaves the loop early only if AgainConnect throws, and that
                        // exception then lands in the outer catch.
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.SearchOutpPrescStorage");
            }
            catch (System.Exception ex)
            {
                // Any exception that escapes the retry loop is logged here, including one thrown
                // by AgainConnect.
                AddErrorLog(ex);
                // Only ex.Message is kept, so the caller sees a CIHDWSException without the
                // original exception type, inner exception or stack trace.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so once GetInstance has succeeded the
                // proxy is closed on every path out of the method.
                CloseClient(clsProxy);
            }

            // Holds the service's own result code, or the initial 1 when no attempt completed.
            return nRet;
        }

        public int InsertOutpBillItemList(IHDTBDOutpBillItemsList clsListOutpBillItem)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                // The guard sits inside the try block. Its CIHDWSException is therefore caught
                // below, logged, and rethrown as a new CIHDWSException with the same message, and
                // the proxy already built by GetInstance is still closed in the finally block.
                if (clsListOutpBillItem == null) throw new CIHDWSException("clsListOutpBillItem不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        nRet = clsProxy.InsertOutpBillItemList(clsListOutpBillItem);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.InsertOutpBillItemList");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int UpdateOutpBillItem(IHDTBDOutpBillItems clsOutpBillItem)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                // A null item is rejected before StartSW, so no attempt is made, StopSW is never
                // called, and the service never sees the request.
                if (clsOutpBillItem == null) throw new CIHDWSException("clsOutpBillItem不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        nRet = clsProxy.UpdateOutpBillItem(clsOutpBillItem);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.UpdateOutpBillItem");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int DeleteOutpBillItem(DateTime dtVisitDate, int nVisitNo, int nItemNo)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // All three key values are value types, so there is nothing to null-check.
                        // They go to the service exactly as given, with no range checks here.
                        nRet = clsProxy.DeleteOutpBillItem(dtVisitDate, nVisitNo, nItemNo);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.DeleteOutpBillItem");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int GetOutpBillItems(DateTime dtVisitDate, int nVisitNO, ref IHDTBDOutpBillItemsList clsListOutpBillItem)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                // The output list must be non-null on entry, even though it is passed by ref and
                // the service's result replaces it for the caller.
                if (clsListOutpBillItem == null) throw new CIHDWSException("clsListOutpBillItem不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        nRet = clsProxy.GetOutpBillItems(dtVisitDate, nVisitNO, ref clsListOutpBillItem);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutpBillItems");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int GetOutpOrderDesc(DateTime dtVisitDate, int nVisitNO, ref IHDTBDOutpOrderDesc clsOutpOrdeDesc)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // No null guard precedes this ref call, so a null clsOutpOrdeDesc is sent
                        // as is, and afterwards the caller's variable holds whatever the service
                        // wrote back.
                        nRet = clsProxy.GetOutpOrderDesc(dtVisitDate, nVisitNO, ref clsOutpOrdeDesc);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutpOrderDesc");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int InsertOutpOrderDesc(ref IHDTBDOutpOrderDesc clsOutpOrderDesc)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                if (clsOutpOrderDesc == null) throw new CIHDWSException("clsOutpOrder不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // The description is passed by ref, so after the insert the caller's
                        // variable refers to the object the service returned, not necessarily the
                        // one passed in.
                        nRet = clsProxy.InsertOutpOrderDesc(ref clsOutpOrderDesc);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.InsertOutpOrderDesc");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int InsertOutpDoctorPrescItemsList(IHDTBDOutpDoctorPrescItemsList clsListOutpDoctorPrescItems)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                if (clsListOutpDoctorPrescItems == null) throw new CIHDWSException("clsListOutpDoctorPrescItems不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // Only the list reference was checked above; its contents are passed to
                        // the service without further validation.
                        nRet = clsProxy.InsertOutpDoctorPrescItemsList(clsListOutpDoctorPrescItems);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.InsertOutpDoctorPrescItemsList");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int GetOutpDoctorPrescItemsList(DateTime dtVisitDate, int nVisitNO, ref IHDTBDOutpDoctorPrescItemsList clsListOutpDoctorPrescItems)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                if (clsListOutpDoctorPrescItems == null) throw new CIHDWSException("clsListOutpDoctorPrescItems不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // Keyed by visit date and visit number like GetOutpBillItems; the
                        // prescription items come back through the ref list, which was required to
                        // be non-null on entry.
                        nRet = clsProxy.GetOutpDoctorPrescItemsList(dtVisitDate, nVisitNO, ref clsListOutpDoctorPrescItems);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutpDoctorPrescItemsList");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int GetOutpBillItemsByPatId(string strPatientID, int nOutpID, ref IHDTBDOutpBillItemsList clsOutpBillItemList)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                if (clsOutpBillItemList == null) throw new CIHDWSException("clsOutpBillItemList不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // Looks up by patient ID string and outpatient number rather than by visit
                        // date and number. Only the output list is null-checked; strPatientID is
                        // passed on without a check.
                        nRet = clsProxy.GetOutpBillItemsByPatId(strPatientID, nOutpID, ref clsOutpBillItemList);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutpBillItems");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int GetItemCosts(string strItemCode, char chItemClass, ref IHDTBDOutpPriceInfoList clsCharge)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                if (clsCharge == null) throw new CIHDWSException("clsCharge不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // chItemClass is a single char passed as is, and the price list comes back
                        // through the ref clsCharge, which must be non-null on entry.
                        nRet = clsProxy.GetItemCosts(strItemCode, chItemClass, ref clsCharge);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetItemCosts");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int GetMaxItemCode(string strPatCode, int nOutpCode, ref int nItemCode)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                if (strPatCode == null) throw new CIHDWSException("strPatCode不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // The wanted value travels back through ref nItemCode, while the return
                        // value carries the service's status. If no attempt completes, nItemCode
                        // keeps the caller's original value and 1 is returned.
                        nRet = clsProxy.GetMaxItemCode(strPatCode, nOutpCode, ref nItemCode);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetMaxItemCode");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int GetClinicIndexAndTime(string strPatCode, int nOutpCode, int nChargeFlag, string strPerformedBy, ref int nVisitNo, ref DateTime dtVisitDate)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                // The two string inputs are checked in order, so when both are null the message
                // that reaches the caller names strPatCode.
                if (strPatCode == null) throw new CIHDWSException("strPatCode不允许为NULL");
                if (strPerformedBy == null) throw new CIHDWSException("strPerformedBy不允许为NULL");
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // nVisitNo and dtVisitDate are both outputs written back through ref;
                        // their incoming values are sent along as well, since ref passes them in
                        // both directions.
                        nRet = clsProxy.GetClinicIndexAndTime(strPatCode, nOutpCode, nChargeFlag, strPerformedBy, ref nVisitNo, ref dtVisitDate);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetClinicIndexAndTime");
            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int DeleteOrderInfo(int nVisitCode, DateTime dtVisitTime)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // Takes the visit number before the visit time, the reverse of the
                        // date-first order in DeleteOutpBillItem and GetOutpBillItems. Because the
                        // two types differ, swapped arguments at a call site fail to compile
                        // rather than being sent silently.
                        nRet = clsProxy.DeleteOrderInfo(nVisitCode, dtVisitTime);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.DeleteOrderInfo");

            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int DeleteOutpBillItems(int nVisitCode, DateTime dtVisitTime)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // Takes only the visit number and time, with no item number, unlike
                        // DeleteOutpBillItem, which also needs nItemNo to pick a single item.
                        nRet = clsProxy.DeleteOutpBillItems(nVisitCode, dtVisitTime);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.DeleteOutpBillItems");

            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int DeleteLocalValuation(int nOutpCode, string strPatCode, int nItemCode)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // The order is outpatient code, then patient code, then item code, the
                        // reverse of GetMaxItemCode's patient-then-outpatient order; strPatCode is
                        // not null-checked here.
                        nRet = clsProxy.DeleteLocalValuation(nOutpCode, strPatCode, nItemCode);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.DeleteLocalValuation");

            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int SaveClinicOrderInfo(IHDTBDOutpOrderDescList clsClinicOrder)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // clsClinicOrder has no null guard before this call, so a null list is
                        // passed directly to the service.
                        nRet = clsProxy.SaveClinicOrderInfo(clsClinicOrder);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.SaveClinicOrderInfo");

            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int SaveOutpDoctorAssistant(ModelMapping.OutpDoctorAssistant clsOutpDoctorAssistant)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // Takes a ModelMapping type rather than one of the IHDTBD list types, and
                        // hands it to the proxy with no guard.
                        nRet = clsProxy.SaveOutpDoctorAssistant(clsOutpDoctorAssistant);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.SaveOutpDoctorAssistant");

            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int DeleteOutpOrderDescTemp(int nVisitNo, DateTime dtVisitDate)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // Argument order is visit number and then date, matching DeleteOrderInfo
                        // rather than the date-first Get methods.
                        nRet = clsProxy.DeleteOutpOrderDescTemp(nVisitNo, dtVisitDate);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.DeleteOutpOrderDescTemp");

            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int SaveOutpOrderDescTemp(ModelMapping.OutpOrderDesc clsOutpOrderDescTemp)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // Takes a ModelMapping.OutpOrderDesc, not the IHDTBDOutpOrderDesc used by
                        // InsertOutpOrderDesc, and passes it by value, so nothing is written back
                        // into the caller's variable.
                        nRet = clsProxy.SaveOutpOrderDescTemp(clsOutpOrderDescTemp);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.SaveOutpOrderDescTemp");

            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }

            return nRet;
        }

        public int GetOutBillItemsTemp(string strPatientID, int nOutpID, ref IHDTBDOutpBillItemsList clsOutpBillItemList)
        {
            int nRet = 1;
            OutDocOperationServiceClient clsProxy = GetInstance();
            try
            {
                int ni = 0;

                StartSW();
                for (ni = 0; ni < clsSettings.nConnectCount; ni++)
                {
                    try
                    {
                        // Uses the same patient ID and outpatient number keys as
                        // GetOutpBillItemsByPatId, but performs no null check on the ref output
                        // list before sending it.
                        nRet = clsProxy.GetOutBillItemsTemp(strPatientID, nOutpID, ref clsOutpBillItemList);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        AgainConnect(ex, ni);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutBillItemsTemp");

            }
            catch (System.Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsProxy);
            }
            // As in every method here, this is the service's code from the last completed attempt,
            // or 1 if every attempt was handed to AgainConnect and none completed.
            return nRet;
        }

        #endregion

    }
}
