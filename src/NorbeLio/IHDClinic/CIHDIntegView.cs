/*
 * Wraps a remote integrated-view service so callers can fetch patient, visit, exam, lab, event,
 * act and ADT log data. Each public method builds a fresh client through GetInstance and calls one
 * service operation up to clsSettings.nConnectCount times, stopping at the first attempt that does
 * not throw. Each failed attempt goes to AgainConnect with its attempt index. Errors that escape
 * the loop are logged, then rethrown as CIHDWSException carrying only the original message.
 * Whatever happens, the client is handed to CloseClient before the method returns.
 */
using System;
using EMRS.DataModel;
using NorbeLio.IHDIntgViewAccess.IntegView_References;

namespace NorbeLio.IHDClinic
{
    /// <summary>
    /// Every public method here follows the same pattern: one client per call, reused across
    /// retries and closed in a finally block, so clients are never shared between calls.
    /// </summary>
    public class CIHDIntegView : CIHDBase
    {
        #region 构造函数

        /// <summary>
        /// Passes an empty config path to the base, which also receives a new CIHDUserSession.
        /// </summary>
        public CIHDIntegView()
            : base(new CIHDUserSession(), string.Empty)
        {
        }

        /// <summary>
        /// The same as the default constructor, but the base gets the caller's config path.
        /// </summary>
        public CIHDIntegView(string strConfigPath)
            : base(new CIHDUserSession(), strConfigPath)
        {
        }

        #endregion

        #region 初始化

        private void InitClass()
        {
        }

        /// <summary>
        /// Sets OperationContext.Current to a new context on this client's channel, replacing any
        /// context the calling thread held. This is done before InitSoapHeader, so that call runs
        /// while Current points at this client.
        /// </summary>
        private IntegViewServiceClient GetInstance()
        {
            IntegViewServiceClient client = new IntegViewServiceClient();
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(client.InnerChannel);
            InitSoapHeader();
            return client;
        }
        #endregion

        #region interface

        public int GetPatientConditionList(DisplayLevel eEventLevel, PatientInfo patientInfo, string visitID, ref PatConditionList patConditonList)
        {
            // The value 1 is returned unchanged if the loop never gets a result. For example, if
            // nConnectCount is 0 the service is never called and patConditonList keeps its value.
            // The same holds if every attempt throws and AgainConnect returns each time.
            int iResult = 1;
            IntegViewServiceClient client = this.GetInstance();
            try
            {
                StartSW();
                // With nConnectCount = 3, failures at i = 0 and i = 1 reach AgainConnect with
                // those indexes. A success at i = 2 stores the service's return value and leaves
                // the loop.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The ref argument lets the service's deserialized list replace the
                        // caller's variable. A failed attempt leaves it as it was.
                        iResult = client.GetPatientConditionList(eEventLevel, patientInfo, visitID, ref patConditonList);
                        // Leaving the loop on the first success means later attempts never resend
                        // a call that already succeeded.
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Only AgainConnect decides whether a failure ends the retries. If it
                        // throws, the outer catch logs the error and wraps it.
                        AgainConnect(ex, i);
                    }
                }
                // Reached only when the loop ends without an escaping exception, whether through
                // success or run-out attempts. The name string tags this method's measurement.
                StopSW("IHDClinic.CIHDIntegView.GetPatientConditionList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Only ex.Message is passed on, so callers see a CIHDWSException instead of the
                // original exception type.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so every client made by GetInstance is passed to
                // CloseClient.
                CloseClient(client);
            }
            return iResult;
        }

        /// <summary>
        /// Exam list for one patient and visit, with the same retry, logging and closing steps as
        /// GetPatientConditionList.
        /// </summary>
        public int GetExamInfoList(PatientInfo patientInfo, string visitID, ref ExamInfoList examInfoList)
        {
            int iResult = 1;
            IntegViewServiceClient client = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // examInfoList is replaced only by a call that returns. Failed attempts
                        // leave it untouched.
                        iResult = client.GetExamInfoList(patientInfo, visitID, ref examInfoList);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDIntegView.GetExamInfoList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return iResult;
        }

        /// <summary>
        /// Lab test list for one patient and visit. The retry and error path match the other
        /// methods.
        /// </summary>
        public int GetLabTestInfoList(PatientInfo patientInfo, string visitID, ref LabTestInfoList labTestInfoList)
        {
            int iResult = 1;
            IntegViewServiceClient client = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // If no attempt succeeds without an exception escaping, the result stays 1
                        // and labTestInfoList is unchanged.
                        iResult = client.GetLabTestInfoList(patientInfo, visitID, ref labTestInfoList);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDIntegView.GetLabTestInfoList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return iResult;
        }

        /// <summary>
        /// Looks up a patient by hospital code and local ID. The result is written back through
        /// patientInfo.
        /// </summary>
        public int GetPatientInfo(string HospitalCode, string PatLocalID, ref PatientInfo patientInfo)
        {
            int iResult = 1;
            IntegViewServiceClient client = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The same patientInfo variable can later be passed into the list methods
                        // above.
                        iResult = client.GetPatientInfo(HospitalCode, PatLocalID, ref patientInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDIntegView.GetPatientInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return iResult;
        }

        /// <summary>
        /// Runs the query in actIndexQry and fills eventInfoList. The same query type also drives
        /// SearchActIndex.
        /// </summary>
        public int GetEventInfo(ActIndexQry actIndexQry, ref EventInfoList eventInfoList)
        {
            int iResult = 1;
            IntegViewServiceClient client = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iResult = client.GetEventInfo(actIndexQry, ref eventInfoList);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDIntegView.GetEventInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return iResult;
        }

        /// <summary>
        /// Looks up act index entries matching actIndexQry. The retry loop and error handling are
        /// the same as in the other methods.
        /// </summary>
        public int SearchActIndex(ActIndexQry actIndexQry, ref ActIndexList actIndexList)
        {
            int iResult = 1;
            IntegViewServiceClient client = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iResult = client.SearchActIndex(actIndexQry, ref actIndexList);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDIntegView.SearchActIndex");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return iResult;
        }

        /// <summary>
        /// Fetches the detail rows for one act index entry. The entry can come from a list that
        /// SearchActIndex returns, given a matching entry type.
        /// </summary>
        public int GetActDetail(IntegViewActIndex actIndex, ref ActDetailList actDetailList)
        {
            int iResult = 1;
            IntegViewServiceClient client = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iResult = client.GetActDetail(actIndex, ref actDetailList);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDIntegView.GetActDetail");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return iResult;
        }

        /// <summary>
        /// Gets ADT log entries for the query. As elsewhere, the return value is whatever the
        /// service returned, or 1 if no attempt got a result.
        /// </summary>
        public int GetADTLogList(ADTLogQry qry, ref ADTLogList list)
        {
            int iResult = 1;
            IntegViewServiceClient client = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iResult = client.GetADTLogList(qry, ref list);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDIntegView.GetADTLogList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Like every method here, a failure after logging reaches the caller only as
                // CIHDWSException.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return iResult;
        }

        #endregion

    }
}
