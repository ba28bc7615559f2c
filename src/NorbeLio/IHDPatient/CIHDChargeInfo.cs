/*
 * Wraps a remote charge-information service for inpatient billing, cost and price queries, and for
 * a few inserts, deletes and saves. Each call is validated, retried, timed and logged. Every
 * public query or update method follows the same path. GetInstance builds a fresh client and sets
 * up the SOAP header, arguments are checked where the method has rules, and StartSW starts timing.
 * The service call is then tried up to clsSettings.nConnectCount times, with AgainConnect handling
 * each failure, after which StopSW records the time and CloseClient releases the client in a
 * finally block. Results come back through ref parameters, while the int return carries the
 * service status, which defaults to 1. Any exception inside the try, including the methods' own
 * argument checks, is logged with AddErrorLog and rethrown as a new CIHDWSException carrying only
 * the message.
 */
using System;
using EMRS.DataModel;
using System.ServiceModel;
namespace NorbeLio.IHDPatient
{
    /// <summary>
    /// No service client is kept between calls: each public method creates its own through
    /// GetInstance and closes it before returning, so an instance holds only what CIHDBase holds.
    /// </summary>
    public class CIHDChargeInfo : CIHDBase
    {
        /// <summary>
        /// Uses the session with no explicit configuration path; the two-argument overload lets the
        /// caller name one.
        /// </summary>
        public CIHDChargeInfo(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }
        /// <summary>
        /// Both values go unchanged to CIHDBase, and nothing else is set up here, so clsSettings
        /// and the other helpers used below are not initialised in this class.
        /// </summary>
        public CIHDChargeInfo(CIHDUserSession clsUserSession,string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }
        void InitClass()
        {

        }
        /// <summary>
        /// Builds a new client for every call. An OperationContext over that client's channel
        /// becomes the current context before InitSoapHeader runs, so the header setup applies to
        /// this client's channel and not to an earlier one.
        /// </summary>
        ChargeInfoServiceClient GetInstance()
        {
            ChargeInfoServiceClient clsClient = new ChargeInfoServiceClient();
            // OperationContext.Current is per thread, so this replaces whatever context the thread
            // had. The step must come before InitSoapHeader, which runs against the current
            // context.
            OperationContext.Current = new OperationContext(clsClient.InnerChannel);
            InitSoapHeader() ;
           return  clsClient;
        }
        /// <summary>
        /// Returns the charge details for one patient visit in clsListPatChargeInfo. The list is
        /// handed to the service client by ref, so the object the caller holds afterwards can be a
        /// different one from the object passed in.
        /// </summary>
        public int GetChargeDetailList(string strPatientID, int nVisitID, ref IHDChargeDetailList clsListPatChargeInfo)
        {
            // Stays 1 unless a service call completes and returns something else. With
            // nConnectCount of 0 the loop never runs, and if AgainConnect returns without throwing
            // after every failed attempt, nRes is never assigned. Example: nConnectCount = 3, all
            // three calls throw and AgainConnect returns each time, so 1 is returned and the list
            // is left as it was before the loop.
            int nRes = 1;
            // Created before the try, so an exception from GetInstance reaches the caller as is:
            // it is not logged, not wrapped, and the finally below does not run.
            ChargeInfoServiceClient clsService = GetInstance();
    
            try
            {
                // This check throws inside the try, so the outer catch logs it and rethrows it as
                // a new CIHDWSException with the same message.
                if (strPatientID == null || strPatientID == string.Empty)
                {
                    throw new CIHDWSException("strPatientId不能为空");
                }
                if (clsListPatChargeInfo == null)
                {
                    // A null list is replaced by an empty one so the service always receives an
                    // object to fill. The new list reaches the caller through ref even if every
                    // attempt later fails.
                    clsListPatChargeInfo = new IHDChargeDetailList();
                }
                // Timing starts only after validation, so rejected arguments never start the
                // stopwatch.
                StartSW();
                // Attempts run with i from 0 to nConnectCount - 1. The break after a completed
                // call ends retrying, and each failure passes the exception and the attempt number
                // to AgainConnect.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The same client object serves every attempt; GetInstance is not called
                        // again between retries.
                        nRes = clsService.GetChargeDetailList(strPatientID, nVisitID, ref clsListPatChargeInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                // Not reached when an exception escapes the loop, whether from AgainConnect or
                // anywhere else, so only calls that leave the loop normally get a timing entry.
                StopSW("IHDPatient.CIHDChargeInfo.GetChargeDetailList");
            }
            catch (Exception exp)
            {
                // AddErrorLog receives the full exception. The rethrown CIHDWSException keeps only
                // exp.Message, so the original type and stack trace do not reach the caller.
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                // Runs on success and on failure, so the client is released after each method call
                // that got past GetInstance.
                CloseClient(clsService);
            }
            return nRes;
        }

        /// <summary>
        /// Fills clsListMidecalCosts for one patient visit using the same validate, retry, time and
        /// close pattern. An empty or null strPatID is rejected, and a null list is swapped for an
        /// empty one before the call.
        /// </summary>
        public int GetMedicalCosts(string strPatID, int nVisitID, ref IHDMidecalCostsList clsListMidecalCosts)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatID == null || strPatID == string.Empty) throw new CIHDWSException("strPatID不能为空");
                if (clsListMidecalCosts == null) clsListMidecalCosts = new IHDMidecalCostsList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetMedicalCosts(strPatID, nVisitID, ref clsListMidecalCosts);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetMedicalCosts");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Fills the calculation list for one patient visit. The result type is the same as in
        /// GetCalculateList, which takes a query object instead of a patient ID and visit number.
        /// </summary>
        public int GetPatChargeInfoForCalculateList(string strPatientId, int nVisitId, ref IHDPatChargeInfoForCalculateList clsListIHDPatChargeInfoForCalculate)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatientId == null || strPatientId == string.Empty) throw new CIHDWSException("strPatientId不能为空");
                if (clsListIHDPatChargeInfoForCalculate == null) clsListIHDPatChargeInfoForCalculate = new IHDPatChargeInfoForCalculateList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetPatChargeInfoForCalculateList(strPatientId, nVisitId, ref clsListIHDPatChargeInfoForCalculate);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetPatChargeInfoForCalculateList");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Takes the patient from the query object. The query must be non-null and its strPatientID
        /// non-empty, and they are checked in that order so the second check never reads a field of
        /// null.
        /// </summary>
        public int GetCalculateList(IHDPatChargeInfoForCalculateQry GetCalculateQry, ref IHDPatChargeInfoForCalculateList clsListIHDPatChargeInfoForCalculate)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (GetCalculateQry == null)
                {
                    throw new CIHDWSException("GetCalculateQry不能为空");
                }
                if (GetCalculateQry.strPatientID == null || GetCalculateQry.strPatientID == string.Empty) throw new CIHDWSException("GetCalculateQry.strPatientId不能为空");
                if (clsListIHDPatChargeInfoForCalculate == null) clsListIHDPatChargeInfoForCalculate = new IHDPatChargeInfoForCalculateList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The whole query object goes to the service; only strPatientID is checked
                        // here, and any other fields pass through unchecked.
                        nRes = clsService.GetCalculateList(GetCalculateQry, ref clsListIHDPatChargeInfoForCalculate);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetPatChargeInfoForCalculateList");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Looks up item prices by charge type alone, without any patient.
        /// </summary>
        public int GetChargeItemPriceList(string strChargeType, ref IHDChargeItemPriceList clsListChargeItemPrice)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strChargeType == null || strChargeType == string.Empty) throw new CIHDWSException("strChargeType不允许为空");
                // Unlike the other list methods, a null list is rejected with an exception rather
                // than replaced, so callers must pass an existing IHDChargeItemPriceList.
                if (clsListChargeItemPrice == null) throw new CIHDWSException("clsListChargeItemPrice不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetChargeItemPriceList(strChargeType, ref clsListChargeItemPrice);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetChargeItemPriceList");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Fills clsListInpBillDetail with the bill detail rows for one patient visit. A null list
        /// is replaced with an empty one and the patient ID must be non-empty.
        /// </summary>
        public int GetInpBillDetailList(string strPatientId, int nVisitId, ref IHDInpBillDetailList clsListInpBillDetail)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatientId == null || strPatientId == string.Empty) throw new CIHDWSException("strPatientId不能为空");
                if (clsListInpBillDetail == null) clsListInpBillDetail = new IHDInpBillDetailList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetInpBillDetailList(strPatientId, nVisitId, ref clsListInpBillDetail);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetInpBillDetailList");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Fills three lists of the same type from one service call. Both strPatientId and
        /// strPerformBy must be non-empty, checked in that order.
        /// </summary>
        public int GetOperationBillDetailList(string strPatientId, int nVisitId, string strPerformBy, ref IHDInpBillDetailList clsListPreOperationBillDetail, ref IHDInpBillDetailList clsListOperationBillDetail, ref IHDInpBillDetailList clsListAfterOperationBillDetail)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatientId == null || strPatientId == string.Empty)
                {
                    throw new CIHDWSException("strPatientId不能为空");
                }

                if (strPerformBy == null || strPerformBy == string.Empty)
                {
                    throw new CIHDWSException("strPerformBy不能为空");
                }

                // Each of the three lists is replaced independently when null, so a caller may
                // pass any mix of existing and null lists and still get three objects back.
                if (clsListPreOperationBillDetail == null) clsListPreOperationBillDetail = new IHDInpBillDetailList();
                if (clsListOperationBillDetail == null) clsListOperationBillDetail = new IHDInpBillDetailList();
                if (clsListAfterOperationBillDetail == null) clsListAfterOperationBillDetail = new IHDInpBillDetailList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The three lists are passed positionally by ref, so their order here must
                        // match the service signature: before, during and after the operation, as
                        // the parameter names read.
                        nRes = clsService.GetOperationBillDetailList(strPatientId, nVisitId, strPerformBy, ref clsListPreOperationBillDetail, ref clsListOperationBillDetail, ref clsListAfterOperationBillDetail);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetInpBillDetailList");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Only the patient ID is validated; nVisitId and date go to the service exactly as given.
        /// </summary>
        public int GetBillDetailListByDate(string strPatientId, int nVisitId, DateTime date, ref IHDInpBillDetailList clsListBillDetail)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatientId == null || strPatientId == string.Empty)
                {
                    throw new CIHDWSException("strPatientId不能为空");
                }
                if (clsListBillDetail == null) clsListBillDetail = new IHDInpBillDetailList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetBillDetailListByDate(strPatientId, nVisitId, date, ref clsListBillDetail);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetBillDetailListByDate");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Searches bill details by the fields of a query object rather than by patient. A null
        /// clsInpBillDetailQry throws NullReferenceException at the first field access, and the
        /// outer catch logs it and rewraps it as CIHDWSException.
        /// </summary>
        public int SearchInpBillDetailList(IHDInpBillDetailQry clsInpBillDetailQry, ref IHDInpBillDetailList clsListInpBillDetail)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                // The field checks stop at the first failure, so each call reports at most one
                // missing field, in the order written.
                if (clsInpBillDetailQry.chItemClass == null)
                    throw new CIHDWSException("clsInpBillDetailQry.chItemClass不允许为NULL");
                if (clsInpBillDetailQry.strItemCode == null || clsInpBillDetailQry.strItemCode == string.Empty)
                    throw new CIHDWSException("clsInpBillDetailQry.strItemCode不允许为NULL");
                if (clsInpBillDetailQry.strItemSpec == null || clsInpBillDetailQry.strItemSpec == string.Empty)
                    throw new CIHDWSException("clsInpBillDetailQry.strItemSpec不允许为NULL");
                if (clsInpBillDetailQry.strUnits == null || clsInpBillDetailQry.strUnits == string.Empty)
                    throw new CIHDWSException("clsInpBillDetailQry.strUnits不允许为NULL");
                if (clsInpBillDetailQry.strOperatorNo == null || clsInpBillDetailQry.strOperatorNo == string.Empty)
                    throw new CIHDWSException("clsInpBillDetailQry.strOperatorNo不允许为NULL");
                if (clsInpBillDetailQry.dtStartDateTimeFrom == null)
                    throw new CIHDWSException("clsInpBillDetailQry.dtStartDateTimeFrom不允许为NULL");
                if (clsInpBillDetailQry.dtStartDateTimeTo == null)
                    throw new CIHDWSException("clsInpBillDetailQry.dtStartDateTimeTo不允许为NULL");

                // Only after every field check passes is a null output list replaced with an empty
                // one.
                if (clsListInpBillDetail == null) clsListInpBillDetail = new IHDInpBillDetailList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.SearchInpBillDetailList(clsInpBillDetailQry, ref clsListInpBillDetail);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.SearchInpBillDetailList");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Gets current prices for one item code within the item class given by eChargeItemClass.
        /// The enum value is forwarded as is, and only strItemCode is checked.
        /// </summary>
        public int GetCurrentPrice(IHDEnumChargeItemClass eChargeItemClass, string strItemCode, ref IHDCurPriceList clsListCurrentPrice)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strItemCode == null || strItemCode == string.Empty) throw new CIHDWSException("strItemCode不允许为NULL");
                if (clsListCurrentPrice == null) clsListCurrentPrice = new IHDCurPriceList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetCurrentPrice(eChargeItemClass, strItemCode, ref clsListCurrentPrice);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetCurrentPrice");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
       
        /// <summary>
        /// Sends one bill detail record to the service. By ref, the caller may receive back a
        /// different or updated object.
        /// </summary>
        public int InsertInpBillDetail(ref IHDInpBillDetail clsInpBillDetail)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {

                // The checks run in order: the object itself, then its patient ID, then its visit
                // ID. No check reads a field from a null object.
                if (clsInpBillDetail == null)
                {
                    throw new CIHDWSException("clsInpBillDetail不能为空");
                }

                if (clsInpBillDetail.strPatientId == null || clsInpBillDetail.strPatientId == string.Empty)
                {
                    throw new CIHDWSException("clsInpBillDetail.strPatientId不能为空");
                }

                if (clsInpBillDetail.nVisitId == null)
                {
                    throw new CIHDWSException("clsInpBillDetail.nVisitId不能为空");
                }

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Because the same object is sent on every retry, a later attempt sends
                        // whatever an earlier failed attempt left in clsInpBillDetail.
                        nRes = clsService.InsertInpBillDetail(ref clsInpBillDetail);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.InsertInpBillDetail");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
       
        /// <summary>
        /// Requires only that the object is non-null; none of its fields are checked before it is
        /// sent.
        /// </summary>
        public int InsertInpChargeItemTemp(ref IHDInpChargeItemTemp clsInpChargeItem)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (clsInpChargeItem == null) throw new CIHDWSException("clsInpChargeItem不能为空");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.InsertInpChargeItemTemp(ref clsInpChargeItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                // The timing entry is recorded under the InsertInpBillDetail label, so its timings
                // share that name with InsertInpBillDetail.
                StopSW("IHDPatient.CIHDChargeInfo.InsertInpBillDetail");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Only strChargeType is validated; strPatientId and nVisitId go to the service as given,
        /// including a null or empty ID.
        /// </summary>
        public int GetHospToMIList(string strPatientId, int nVisitId,string strChargeType, ref IHDBZDM_VS_YBDMList clsListBZDM_VS_YBDM)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strChargeType == null || strChargeType == string.Empty) throw new CIHDWSException("strChargeType不能为空");
                if (clsListBZDM_VS_YBDM == null) clsListBZDM_VS_YBDM = new IHDBZDM_VS_YBDMList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetHospToMIList(strPatientId, nVisitId, strChargeType, ref clsListBZDM_VS_YBDM);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetHospToMIList");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Same checks as GetHospToMIList: the charge type must be non-empty, while the patient and
        /// visit pass through unchecked. The result list is replaced when null.
        /// </summary>
        public int GetMIQueryList(string strPatientId, int nVisitId, string strChargeType, ref IHDINSUR_CODE_DICTLIST clsListINSUR_CODE_DICT)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strChargeType == null || strChargeType == string.Empty) throw new CIHDWSException("strChargeType不能为空");
                if (clsListINSUR_CODE_DICT == null) clsListINSUR_CODE_DICT = new IHDINSUR_CODE_DICTLIST();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetMIQueryList(strPatientId, nVisitId, strChargeType, ref clsListINSUR_CODE_DICT);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetMIQueryList");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// clsListCurPrice is the only value exchanged with the service, serving as both input and
        /// output. A null list is sent as a new empty one.
        /// </summary>
        public int GetPriceByName(ref IHDCurPriceList clsListCurPrice)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (clsListCurPrice == null) clsListCurPrice = new IHDCurPriceList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetPriceByName(ref clsListCurPrice);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetPriceByName");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Returns one IHDOperationCosts object instead of a list. It needs both a patient ID and a
        /// non-empty strPerformBy, and a null output object is replaced before the call.
        /// </summary>
        public int GetOperationCosts(string strPatientId, int nVisitId, string strPerformBy, ref IHDOperationCosts clsOperationCosts)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatientId == null || strPatientId == string.Empty)
                {
                    throw new CIHDWSException("strPatientId不能为空");
                }
                if (strPerformBy == null || strPerformBy == string.Empty)
                {
                    throw new CIHDWSException("strPerformBy不能为空");
                }
                if (clsOperationCosts == null) clsOperationCosts = new IHDOperationCosts();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                       nRes= clsService.GetOperationCosts(strPatientId, nVisitId, strPerformBy, ref clsOperationCosts);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetOperationCosts");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        //出院病人未做手术但输液治疗的费用
        public int GetPatNoOperationCosts(string strPatientId,int nVisitId, ref double? dNoOperationCosts)
        {
            // dNoOperationCosts is passed straight through by ref without a starting value. If no
            // attempt completes, it keeps whatever the caller passed, unlike InpBillZFBL and
            // GetPostageDue, which reset their outputs to 0.
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatientId == null || strPatientId == string.Empty)
                {
                    throw new CIHDWSException("strPatientId不能为空");
                }
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetPatNoOperationCosts(strPatientId,nVisitId, ref dNoOperationCosts);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetPatNoOperationCosts");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Fills clsListCostsAndDate for one patient visit. The list is replaced when null, and
        /// only the patient ID is validated.
        /// </summary>
        public int GetCostsAndDateList(string strPatientId, int nVisitId, ref IHDCostsAndDateList clsListCostsAndDate)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatientId == null || strPatientId == string.Empty)
                {
                    throw new CIHDWSException("strPatientId不能为空");
                }

                if (clsListCostsAndDate == null) clsListCostsAndDate = new IHDCostsAndDateList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes=clsService.GetCostsAndDateList(strPatientId, nVisitId, ref clsListCostsAndDate);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetCostsAndDateList");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Only the query object's presence is checked; its fields go to the service unchecked. The
        /// output object is created when null, so the caller always gets an instance back unless an
        /// exception escapes.
        /// </summary>
        public int GetDeptDischargeCostsInfo(IHDDeptDischargeCostsQry clsDeptDischargeCostsQry, ref IHDDeptDischargeCosts clsDeptDischargeCosts)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (clsDeptDischargeCostsQry == null)
                {
                    throw new CIHDWSException("clsDeptDischargeCostsQry不能为空");
                }
                if (clsDeptDischargeCosts == null)
                {
                    clsDeptDischargeCosts = new IHDDeptDischargeCosts();
                }
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetDeptDischargeCostsInfo(clsDeptDischargeCostsQry, ref clsDeptDischargeCosts);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetDeptDischargeCostsInfo");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Keyed by department code alone. An empty or null code is rejected, and a null list is
        /// replaced with an empty one.
        /// </summary>
        public int GetDeptYearCosts(string strDeptCode, ref IHDDeptYearCostsList clsListDeptYearCosts)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strDeptCode == null || strDeptCode == string.Empty)
                {
                    throw new CIHDWSException("strDeptCode不能为空");
                }
                if (clsListDeptYearCosts == null) clsListDeptYearCosts = new IHDDeptYearCostsList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetDeptYearCosts(strDeptCode, ref clsListDeptYearCosts);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetDeptYearCosts");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Fetches the template bill masters for one department, with the same department-code
        /// check as GetDeptYearCosts.
        /// </summary>
        public int GetTemplateBillInfoList(string strDeptCode, ref IHDTemplateBillMasterList clsListTemplateBillInfo)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strDeptCode == null || strDeptCode == string.Empty)
                {
                    throw new CIHDWSException("strDeptCode不能为空");
                }
                if (clsListTemplateBillInfo == null) clsListTemplateBillInfo = new IHDTemplateBillMasterList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetTemplateBillInfoList(strDeptCode, ref clsListTemplateBillInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                // The timing entry is recorded under the GetDeptYearCosts label, so it cannot be
                // told apart from GetDeptYearCosts by name.
                StopSW("IHDPatient.CIHDChargeInfo.GetDeptYearCosts");

            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Has no ref output, so the int from the service is the only result. The default of 1 is
        /// returned if no attempt completes.
        /// </summary>
        public int DeleteTemplateBill(string strTemplateBillID)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strTemplateBillID == null || strTemplateBillID == string.Empty)
                {
                    throw new CIHDWSException("strTemplateBillID不能为空");
                }
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.DeleteTemplateBill(strTemplateBillID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.DeleteTemplateBill");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Only the object's presence is checked. It travels by ref, so whatever the service hands
        /// back replaces the caller's reference.
        /// </summary>
        public int SaveTemplateBillInfo(ref IHDTemplateBillMaster clsTemplateBillInfo)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (clsTemplateBillInfo == null)
                {
                    throw new CIHDWSException("clsTemplateBillInfo不能为空");
                }
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.SaveTemplateBillInfo(ref clsTemplateBillInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.SaveTemplateBillInfo");
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Calls the service's GetInpBillZFBL through a local value and copies the result to
        /// dZFBillInp only after the loop. A rejected argument leaves the caller's value untouched,
        /// because the exception skips the copy.
        /// </summary>
        public int InpBillZFBL(string strPatientId, int nVisitId,string strChargeType,ref double? dZFBillInp)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatientId == null || strPatientId == string.Empty)
                {
                    throw new CIHDWSException("strPatientId不能为空");
                }
                if (strChargeType == null || strChargeType == string.Empty)
                {
                    throw new CIHDWSException("strChargeType不能为空");
                }
                // Starts at 0, so a loop with no completed attempt still writes 0 out. Example:
                // nConnectCount = 2, both attempts fail and AgainConnect returns each time, so the
                // method returns 1 and dZFBillInp becomes 0.
                double? dZFInp = 0;
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetInpBillZFBL(strPatientId, nVisitId,strChargeType, ref dZFInp);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetInpBillDetailList");
                // Assigned after StopSW, so any exception from the loop or from StopSW leaves
                // dZFBillInp as the caller passed it.
                dZFBillInp = dZFInp;
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
        /// <summary>
        /// Returns four values from one service call. nVisitID is nullable here and must have a
        /// value, yet it is forwarded to the service still as the nullable type.
        /// </summary>
        public int GetPostageDue(string strPatientID, int? nVisitID, string strChargeType, ref double? dPrepay, ref double? dTotalCharges, ref double? dSelfCharges, ref int? nContinueOperationFlag)
        {
            int nRes = 1;
            ChargeInfoServiceClient clsService = GetInstance();

            try
            {
                if (strPatientID == null || strPatientID == string.Empty)
                {
                    throw new CIHDWSException("strPatientID不能为空");
                }
                if (nVisitID == null)
                {
                    throw new CIHDWSException("nVisitID不能为空");
                }
                if (strChargeType == null || strChargeType == string.Empty)
                {
                    throw new CIHDWSException("strChargeType不能为空");
                }
                // The four locals start at 0 and are copied out together after the loop, so the
                // caller sees either all four updated or none. Example: with nConnectCount = 0 the
                // service is never called, yet all four outputs become 0 and 1 is returned.
                double? dPre = 0;
                double? dTotCh =  0;
                double? dSelfCh =  0;
                int? nContOpFlag = 0;
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRes = clsService.GetPostageDue(strPatientID,  nVisitID,  strChargeType, ref dPre,  ref dTotCh,  ref dSelfCh, ref nContOpFlag);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDChargeInfo.GetInpBillDetailList");
                // Reached only when no exception escapes the loop or StopSW. A validation failure
                // or an escaping service error leaves all four caller values unchanged.
                dPrepay = dPre;
                dTotalCharges = dTotCh;
                dSelfCharges = dSelfCh;
                nContinueOperationFlag = nContOpFlag;
            }
            catch (Exception exp)
            {
                AddErrorLog(exp);
                throw new CIHDWSException(exp.Message);
            }
            finally
            {
                CloseClient(clsService);
            }
            return nRes;
        }
    }
}
