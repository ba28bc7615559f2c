/*
 * Wraps a diagnosis web service client for inpatient work: diagnosis categories, patient
 * diagnoses, diagnosis comparison records, diagnostic category statistics and a combined summary
 * save. Every public method follows the same path. GetInstance builds a fresh client and binds the
 * current operation context to it, StartSW runs, and the service call is tried up to
 * clsSettings.nConnectCount times, with AgainConnect given each failure and its attempt index.
 * StopSW then runs with the method's qualified name. Any exception escaping that path is logged
 * with AddErrorLog and rethrown as CIHDWSException, and CloseClient releases the client in
 * finally.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;

using EMRS.DataModel;

namespace NorbeLio.IHDInpat
{
    public class CIHDDiagInfo:CIHDBase
    {
        /// <summary>
        /// Passes string.Empty as the config path, so this overload behaves like the second
        /// constructor called with an empty path.
        /// </summary>
        public CIHDDiagInfo(CIHDUserSession clsUserSession):base(clsUserSession,string.Empty)
        {
            
        }

        /// <summary>
        /// Session and config path go straight to CIHDBase; this class keeps no state of its own.
        /// </summary>
        public CIHDDiagInfo(CIHDUserSession clsUserSession,string strConfigPath):base(clsUserSession,strConfigPath)
        {

        }


        #region 私有方法
        private void InitClass()
        {

        }

        /// <summary>
        /// Creates a new client for every call instead of sharing one. OperationContext.Current is
        /// replaced with a context over this client's InnerChannel before InitSoapHeader runs, so
        /// anything that reads the current operation context from then on sees this channel. The
        /// caller owns the returned client and hands it to CloseClient.
        /// </summary>
        private DiagInfoServiceClient GetInstance()
        {
            DiagInfoServiceClient wsClient = new DiagInfoServiceClient();
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(wsClient.InnerChannel);
            InitSoapHeader();
            return wsClient;
        }

        #endregion

        #region 诊断信息
        public int InsertDiagnosisCategory(IHDDiagnosisCategory clsDiagnosisCategory)
        {
            // This 1 is returned unchanged if no attempt completes, for example when
            // clsSettings.nConnectCount is 0 and the loop body never runs, or when every attempt
            // fails and AgainConnect does not throw.
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();
                
                  // The break ends the loop on the first call that returns. On an exception,
                  // AgainConnect gets the error and the zero-based attempt index. With
                  // nConnectCount 3 and two failures, AgainConnect sees i = 0 and i = 1, and the
                  // result of the third call is returned.
                  for(int i=0;i<clsSettings.nConnectCount;i++)  {
                    try
                    {
                        lRet = wsClient.InsertDiagnosisCategory(clsDiagnosisCategory);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }

                // Skipped when an exception escapes the try, so timing is recorded only for calls
                // that reach this point.
                StopSW("IHDInpat.CIHDDiagInfo.InsertDiagnosisCategory");
            }
            catch (Exception err)
            {
                // Only the message is carried into the new CIHDWSException; the original type and
                // stack trace reach AddErrorLog alone.
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the client from GetInstance is closed on
                // every path once it has been created.
                CloseClient(wsClient);
            }
            return lRet;
        }

        public int DeleteDiagnosisCategory(IHDDiagnosisCategory clsDiagnosisCategory)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();
                
                 for(int i=0;i<clsSettings.nConnectCount;i++)  {
                    try
                    {
                        // Same retry pattern as the insert; the whole category object is sent, and
                        // the service's return code replaces the default of 1.
                        lRet = wsClient.DeleteDiagnosisCategory(clsDiagnosisCategory);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }
               

                StopSW("IHDInpat.CIHDDiagInfo.DeleteDiagnosisCategory");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }
        
        /// <summary>
        /// The query object selects the diagnoses, and the service's list comes back through the
        /// ref parameter rather than the return value.
        /// </summary>
        public int GetPatDiagnosis(IHDPatDiagnosisQry clsPatDiagnosisQry, ref IHDPatDiagnosisList clsListPatDiagnosis)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();
                
                  for(int i=0;i<clsSettings.nConnectCount;i++)  {
                    try
                    {
                        // Every attempt passes the caller's current variable by ref, so on success
                        // the caller's variable holds whatever list the service returned.
                        lRet = wsClient.GetPatDiagnosis(clsPatDiagnosisQry, ref clsListPatDiagnosis);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }
               

                StopSW("IHDInpat.CIHDDiagInfo.GetPatDiagnosis");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }
        /// <summary>
        /// Batch form of GetPatDiagnosis: a list of queries is sent in one call, and all results
        /// come back in a single list through the same ref parameter.
        /// </summary>
        public int GetMultiPatDiagnosis(IHDPatDiagnosisQryList clsListPatDiagnosisQry, ref IHDPatDiagnosisList clsListPatDiagnosis)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        lRet = wsClient.GetMultiPatDiagnosis(clsListPatDiagnosisQry, ref clsListPatDiagnosis);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                }


                StopSW("IHDInpat.CIHDDiagInfo.GetMultiPatDiagnosis");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }
        
        public int InsertPatDiagnosisList(IHDPatDiagnosisList clsListPatDiagnosis)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {
                // This check sits inside the try, so its CIHDWSException is caught below, logged,
                // and rethrown as a new CIHDWSException with the same message. StartSW has not run
                // at that point.
                if (clsListPatDiagnosis == null) throw new CIHDWSException("clsListPatDiagnosis不允许为NULL");
                StartSW();
                
                  for(int i=0;i<clsSettings.nConnectCount;i++)  {
                    try
                    {
                        lRet = wsClient.InsertPatDiagnosisList(clsListPatDiagnosis);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }
                

                StopSW("IHDInpat.CIHDDiagInfo.InsertPatDiagnosisList");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }

        public int UpdatePatDiagnosis(IHDPatDiagnosis clsPatDiagnosis)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();
                
                 for(int i=0;i<clsSettings.nConnectCount;i++)  {
                    try
                    {
                        // A single diagnosis record is updated; unlike the insert, there is no
                        // null check here, so a null argument is passed through to the service as
                        // is.
                        lRet = wsClient.UpdatePatDiagnosis(clsPatDiagnosis);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }
                

                StopSW("IHDInpat.CIHDDiagInfo.UpdatePatDiagnosis");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }

        public int DeletePatDiagnosis(IHDPatDiagnosis clsPatDiagnosis)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();
                
                  for(int i=0;i<clsSettings.nConnectCount;i++)  {
                    try
                    {
                        // Deletion is driven by the diagnosis object passed in, not by patient and
                        // visit keys as in DeletePatDiagComp.
                        lRet = wsClient.DeletePatDiagnosis(clsPatDiagnosis);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }
                

                StopSW("IHDInpat.CIHDDiagInfo.DeletePatDiagnosis");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }
        #endregion

        #region 诊断对照信息
        /// <summary>
        /// Comparison records are looked up by patient id and visit number, and the service's list
        /// comes back through the ref parameter.
        /// </summary>
        public int GetPatDiagCompList(string strPatID, int nVisitID, ref IHDPatDiagCompList clsListPatDiagComp)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();
                
                 for(int i=0;i<clsSettings.nConnectCount;i++)  {
                    try
                    {
                        lRet = wsClient.GetPatDiagCompList(strPatID,nVisitID,ref clsListPatDiagComp);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }
                

                StopSW("IHDInpat.CIHDDiagInfo.GetPatDiagCompList");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }

        public int InsertPatDiagComparing(IHDPatDiagCompList clsListPatDiagComp)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {
                // The list is required here. As in InsertPatDiagnosisList, the throw happens
                // before StartSW, so no timing is started for a rejected call.
                if (clsListPatDiagComp == null) throw new CIHDWSException("clsListPatDiagComp不允许为NULL");
                StartSW();
                
                for(int i=0;i<clsSettings.nConnectCount;i++) {
                    try
                    {
                        lRet = wsClient.InsertPatDiagComparing(clsListPatDiagComp);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }
                

                StopSW("IHDInpat.CIHDDiagInfo.InsertPatDiagComparing");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }

        public int DeletePatDiagComp(string strPatID, int nVisitID)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Removes comparison records by patient id and visit number rather than by
                        // individual record.
                        lRet = wsClient.DeletePatDiagComp(strPatID,nVisitID);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                }


                StopSW("IHDInpat.CIHDDiagInfo.DeletePatDiagComp");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }

        #endregion

        #region 诊断统计接口

        /// <summary>
        /// Returns the diagnostic categories for one patient visit through the ref list; the int
        /// result is the service's return code.
        /// </summary>
        public int GetDiagnosticCategory(string strPatID, int nVisitID, ref IHDDiagnosisCategoryList clslistDiagnosticCategory)
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();
                
                 for(int i=0;i<clsSettings.nConnectCount;i++)  {
                    try
                    {
                        // The caller's list variable is passed by ref on each attempt, so a
                        // successful call leaves the service's result in it.
                        lRet = wsClient.GetDiagnosticCategory(strPatID, nVisitID, ref clslistDiagnosticCategory);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }
               

                StopSW("IHDInpat.CIHDDiagInfo.GetDiagnosticCategory");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                CloseClient(wsClient);
            }
            return lRet;
        }
        #endregion

        #region 体温单信息

        /// <summary>
        /// Saves a patient's summary data in one service call, covering visit info, diagnoses,
        /// comparisons, operations, transfusion and index temp entries. The resulting index list
        /// comes back through ref clsListActIndex.
        /// </summary>
        public int SaveSummary(string strPatientID, int nVisitID,bool bCategorySummary, IHDEnumSummarySaveFlag eSummarySaveFlag,
        IHDPatVisitInfo clsPatVisitInfo,IHDPatDiagnosisList clsListPatDiagnosis,IHDPatDiagCompList clsListPatDiagComp,
        IHDPatOperationInfoList clsListPatOperInfo,IHDBloodTransfusion clsBloodTransfusion,IHDActIndexTempList clsListActIndexTemp, 
        ref IHDActIndexInfoList clsListActIndex
        )
        {
            int lRet = 1;
            DiagInfoServiceClient wsClient = GetInstance();
            try
            {

                StartSW();
                // Null diagnosis, comparison and operation lists are swapped for empty ones before
                // the call. Because these parameters are not ref, the caller's own variables stay
                // null. clsPatVisitInfo and clsBloodTransfusion are passed on as given, null
                // included.
                if (clsListPatDiagnosis == null)
                {
                    clsListPatDiagnosis = new IHDPatDiagnosisList();
                }

                if (clsListPatDiagComp == null)
                {
                    clsListPatDiagComp = new IHDPatDiagCompList();
                }

                if (clsListPatOperInfo == null)
                {
                    clsListPatOperInfo = new IHDPatOperationInfoList();
                }


                // Unlike the three lists above, clsListActIndexTemp is required. This check comes
                // after StartSW, so a null here throws with the timing started and StopSW never
                // reached.
                if (clsListActIndexTemp == null) throw new CIHDWSException("clsListActIndexTemp不允许为NULL");
                
                for(int i=0;i<clsSettings.nConnectCount;i++)  {
                    try
                    {
                        // clsListActIndex is the only ref argument, so besides the return code it
                        // is the one output the service fills for the caller.
                        lRet = wsClient.SaveSummary(strPatientID, nVisitID, bCategorySummary, eSummarySaveFlag, clsPatVisitInfo, clsListPatDiagnosis, clsListPatDiagComp,
                            clsListPatOperInfo, clsBloodTransfusion,clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch(Exception err) {
                        AgainConnect(err, i);
                    }
                }
               

                // The name passed to StopSW follows the same namespace.class.method form used in
                // every method here.
                StopSW("IHDInpat.CIHDDiagInfo.SaveSummary");
            }
            catch (Exception err)
            {
                AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                // As elsewhere, the client is closed here even when the call was rejected by the
                // null check above.
                CloseClient(wsClient);
            }
            return lRet;
        }

        #endregion

    }
}
