/*
 * Client-side facade over the operation web service: each service method gets a fresh
 * OperationServiceClient from GetInstance, calls the service method of the same name, and hands
 * back the service's integer result along with any ref outputs. The calls share one shape: start
 * the base stopwatch, try the call up to clsSettings.nConnectCount times with AgainConnect
 * handling each failed attempt, stop the stopwatch under a label, and close the client in finally.
 * Any exception that gets out of the retry loop is passed to AddErrorLog and rethrown as a
 * CIHDWSException that carries only the original message. A few methods add steps around the call:
 * a hospital ID header, null checks on the input lists, a short-circuit on an empty request list,
 * or, in GetPdfPath, a local file check that replaces the service's result.
 */
using System;
using EMRS.DataModel;
using NorbeLio.LANNEVELClinic;

namespace NorbeLio.LANNEVELClinic
{
    /// <summary>
    /// Inherits the session, clsSettings, stopwatch, error logging, SOAP header and client-closing
    /// helpers from CIHDBase and declares no fields of its own. All per-call state lives in locals
    /// and in the client each method creates and closes, so one call leaves nothing behind for the
    /// next except what GetInstance sets on OperationContext.Current.
    /// </summary>
    public class CIHDOperation : CIHDBase
    {
        /// <summary>
        /// The results the methods start from and GetPdfPath gives: 0 as CIHDConst.SUCCEED, 1 as
        /// the other facades start with.
        /// </summary>
        private static class LANNEVELConst { public const int FUNCTION_RETURN_SUCCED = 0; public const int FUNCTION_RETURN_FAILED = 1; }

       
        /// <summary>
        /// Equivalent to the two-argument constructor with string.Empty as the config path.
        /// </summary>
        public CIHDOperation(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
           
        }

        /// <summary>
        /// Both arguments go straight to CIHDBase, and this class does no further setup after the
        /// base constructor.
        /// </summary>
        public CIHDOperation(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
            
        }

        private void InitClass()
        {

        }

 
        #region 内部成员函数
        /// <summary>
        /// Creates a new client for every call. The caller owns it and must pass it to CloseClient.
        /// OperationContext.Current is swapped before InitSoapHeader runs, so anything
        /// InitSoapHeader reads from or writes to the current context applies to this client's
        /// channel and not to the one that was current before.
        /// </summary>
        private OperationServiceClient GetInstance()
        {
            OperationServiceClient client = new OperationServiceClient();
            // The new context wraps this client's InnerChannel. The previous Current value is not
            // restored when the call finishes, so it stays set until the next GetInstance replaces
            // it.
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(client.InnerChannel);
            this.InitSoapHeader();
            return client;
        }
        #endregion

        /// <summary>
        /// Fetches the operation records for one patient visit into clsListPatOperInfo through the
        /// ref parameter. The return value is the code of the first attempt that completed, or 1 if
        /// no attempt completed without AgainConnect throwing.
        /// </summary>
        public int GetPatOperInfo(string strPatID, int nVisistID,ref IHDPatOperationInfoList clsListPatOperInfo)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            // GetInstance runs before the try. If building the client or the SOAP header throws,
            // the exception reaches the caller as it is: it is not logged, not wrapped, and
            // CloseClient does not run.
            OperationServiceClient client = GetInstance();

            try
            {
                // StartSW and StopSW bracket the whole retry loop, so the measured time covers
                // every attempt and whatever AgainConnect does between attempts.
                this.StartSW();
                // Each call is tried at most nConnectCount times, and the loop stops at the first
                // attempt that returns. With a count of zero the service is never called and the
                // method returns FUNCTION_RETURN_FAILED with the ref value untouched. Whether a
                // failed attempt is retried or thrown is decided inside AgainConnect.
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetPatOperInfo(strPatID, nVisistID, ref clsListPatOperInfo);
                        // The loop ends on the first attempt that returns, whatever code that
                        // attempt returns. A nonzero result from the service is passed back as it
                        // is and is not retried.
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Receives the zero-based attempt number, for example 0, 1 and 2 when
                        // nConnectCount is 3. If AgainConnect throws, the loop ends and the
                        // exception goes to the outer catch below.
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetPatOperInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Only ex.Message is passed to the new exception. The original exception type,
                // stack trace and inner exception are not carried over to the caller.
                throw new CIHDWSException(ex.Message);
            
            }
            finally
            {
                // Runs on every path out of the try, including after the rethrow above, so the
                // client is closed even when the call fails.
                CloseClient(client);
            }

            return iRet;
        }

        /// <summary>
        /// Same retry and wrap pattern as GetPatOperInfo, but the service fills a summary list for
        /// the patient visit through the ref argument.
        /// </summary>
        public int GetPatOperInfoSummary(string strPatID, int nVisistID, ref IHDPatOperationInfoSummaryList clsListPatOperationInfoSummary)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetPatOperInfoSummary(strPatID, nVisistID, ref clsListPatOperationInfoSummary);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetPatOperInfoSummary");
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

            return iRet;
        }

        /// <summary>
        /// Queries by department and ward codes instead of by patient. The apply list comes back
        /// through the ref argument and keeps the caller's object if no attempt returns.
        /// </summary>
        public int GetOperApplyPatList(string strDeptCode, string strWardCode, ref IHDPatOperApplyList clsListPatOperApply)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetOperApplyPatList(strDeptCode, strWardCode, ref clsListPatOperApply);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetOperApplyPatList");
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

            return iRet;
        }

        /// <summary>
        /// Returns a single object for the patient visit through the ref argument instead of a
        /// list.
        /// </summary>
        public int GetOperationInfo(string strPatientId, int nVisitId, ref IHDOperationNamePerformed clsOperationInfo)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetOperationInfo(strPatientId, nVisitId, ref clsOperationInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetOperationInfo");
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

            return iRet;
        }

        /// <summary>
        /// nCount is a ref int. If no attempt returns, it keeps the value the caller passed in, so
        /// a caller that reads it after a result of 1 sees its own input.
        /// </summary>
        public int GetOperationScheduleCount(string strPatientId, int nVisitId, ref int nCount)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetOperationScheduleCount(strPatientId, nVisitId, ref nCount);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetOperationScheduleCount");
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

            return iRet;
        }

        /// <summary>
        /// Sends one record to delete, and only the result code comes back.
        /// </summary>
        public int DeletePatOperInfo(IHDPatOperationInfo clsPatOperationInfo)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.DeletePatOperInfo(clsPatOperationInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // A retry sends the same record again. Nothing in this loop checks whether
                        // an earlier failed attempt had already taken effect on the service.
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.DeletePatOperInfo");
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

            return iRet;
        }

        /// <summary>
        /// Sends the whole list in one service call, so the list is inserted in a single request
        /// and not record by record.
        /// </summary>
        public int InsertPatOperInfoList(IHDPatOperationInfoList clsListPatOperInfo)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.InsertPatOperInfoList(clsListPatOperInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // As with DeletePatOperInfo, a retry sends the same list again, and the
                        // loop does not check whether an earlier failed attempt had already
                        // inserted it.
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.InsertPatOperInfoList");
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

            return iRet;
        }

        /// <summary>
        /// Unpaged overload. It passes 0 for the page index, page size and record count. What those
        /// zeros select is decided by the service, not by this code.
        /// </summary>
        public int SearchPatOperOrder(IHDPatOperationQry clsPatOperQry, ref IHDPatOperationOrderList clsListPatOperOrder)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();
            try
            {
                // Receives the page count the service returns. It is local to this overload and is
                // dropped when the method returns.
                int nPageCount=0;
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        
                        iRet = client.SearchPatOperOrder(0, 0, 0, ref nPageCount, clsPatOperQry, ref clsListPatOperOrder);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.SearchPatOperOrder");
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

            return iRet;
        }
        /// <summary>
        /// Paged overload. The three int inputs are sent unchanged, and nPageCount is ref so the
        /// service can return the page count to the caller.
        /// </summary>
        public int SearchPatOperOrder(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, IHDPatOperationQry clsPatOperQry, ref IHDPatOperationOrderList clsListPatOperOrder)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();
            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.SearchPatOperOrder(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatOperQry, ref clsListPatOperOrder);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                // Uses the same label as the unpaged overload, so timings of the two overloads
                // share one name.
                this.StopSW("LANNEVELClinic.CIHDOperation.SearchPatOperOrder");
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

            return iRet;
        }

        /// <summary>
        /// Takes the same query and result list types as SearchPatOperOrder, but calls the
        /// service's schedule search and sends no paging arguments.
        /// </summary>
        public int SearchOperSchedule(IHDPatOperationQry clsPatOperQry, ref IHDPatOperationOrderList clsListPatOperOrder)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();
            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.SearchOperSchedule(clsPatOperQry, ref clsListPatOperOrder);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.SearchOperSchedule");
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

            return iRet;
        }

        /// <summary>
        /// Returns a count for a query object. It is a separate service call from
        /// SearchPatOperOrderCount even though both take the same arguments.
        /// </summary>
        public int GetPatOperOrderCount(IHDPatOperationQry clsPatOperQry, ref int nCount)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetPatOperOrderCount(clsPatOperQry, ref nCount);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetPatOperOrderCount");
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

            return iRet;
        }
        //保存手术申请单
        public int InsertOperationApply(ref IHDOperationApply clsOperationApply, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            // clsOperationApply and clsListActIndex are both ref, so the service can hand back
            // updated objects for both. clsListActIndexTemp is only sent.
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.InsertOperationApply(ref clsOperationApply,clsListActIndexTemp,ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.InsertOperationApply");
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

            return iRet;
        }
        //保存手术申请单
        public int SaveOperationApplyAndOrderList(ref IHDOperationApply clsOperationApply,
                                                  IHDActIndexTempList clsListActIndexTemp,
                                                  ref IHDActIndexInfoList clsListActIndex,
                                                  IHDDocOrderList clsListInsertDocOrder,
                                                  IHDActIndexTempList clsListOrderActIndexTemp,
                                                  ref IHDActIndexInfoList clsListOrderActIndex)
        {
            // One service call carries the apply form with its index lists and the doctor orders
            // with their own index lists, so both sets go in a single request. Three of the six
            // arguments are ref and can come back changed.
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.SaveOperationApplyAndOrderList(ref clsOperationApply, clsListActIndexTemp, ref clsListActIndex,
                                                                     clsListInsertDocOrder, clsListOrderActIndexTemp, ref clsListOrderActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.SaveOperationApplyAndOrderList");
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

            return iRet;
        }
                                              
        /// <summary>
        /// Unpaged form of the order list query. It sends zeros for the paging inputs and drops the
        /// returned page count, in the same way as the unpaged SearchPatOperOrder.
        /// </summary>
        public int GetPatOperOrderList(IHDPatOperationQry clsPatOperQry, ref IHDOperationList clsListOperation)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                // Receives the page count from the service and is discarded when the method
                // returns.
                int nPageCount = 0;
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetPatOperOrderList(0, 0, 0, ref nPageCount, clsPatOperQry, ref clsListOperation);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetPatOperOrderList");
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

            return iRet;
        }

        /// <summary>
        /// Paged form. Paging inputs are sent as given, and nPageCount and clsListOperation come
        /// back through ref.
        /// </summary>
        public int GetPatOperOrderList(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, IHDPatOperationQry clsPatOperQry, ref IHDOperationList clsListOperation)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetPatOperOrderList(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatOperQry, ref clsListOperation);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetPatOperOrderList");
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

            return iRet;
        }

        //取消手术申请
        public int CancelPatOperOrder(string strPID, int nVisitID, int nOperID,ref bool bSucceed,
                                      IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            // Two outcomes come back from the service: the int result and bSucceed. If no attempt
            // returns, bSucceed keeps the caller's value and the result stays 1.
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.CancelPatOperOrder(strPID, nVisitID, nOperID,ref bSucceed,clsListActIndexTemp,ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.CancelPatOperOrder");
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

            return iRet;
        }


        /// <summary>
        /// Count query that mirrors GetPatOperOrderCount: the same query type, with the count
        /// returned through ref.
        /// </summary>
        public int SearchPatOperOrderCount(IHDPatOperationQry clsPatOperQry, ref int nCount)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.SearchPatOperOrderCount(clsPatOperQry, ref nCount);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.SearchPatOperOrderCount");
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

            return iRet;
        }

        /// <summary>
        /// strHospitalID is not a service argument. It goes to MessageHeaderClient instead, and the
        /// remaining arguments go to the call.
        /// </summary>
        public int GetOperationExpInfo(string strHospitalID, string strPID, int nVisitID, int nOperID, bool bSearchSchedule, ref IHDOperationExpInfo clsOperationExpInfo)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();
            try
            {
                // Runs after GetInstance has replaced OperationContext.Current and before the
                // first attempt, so every attempt in the loop below runs after it. It is inside
                // the try, so a failure here is logged and wrapped like a failed call.
                MessageHeaderClient.AddHospitalID(strHospitalID);

                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetOperationExpInfo(strPID, nVisitID, nOperID,bSearchSchedule, ref clsOperationExpInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetOperationExpInfo");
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

            return iRet;
        }


        /// <summary>
        /// Same header handling as GetOperationExpInfo: the hospital ID goes to
        /// MessageHeaderClient, and only the operation number is sent to the service.
        /// </summary>
        public int GetOperationReport(string strHospitalID, string strOperationNo, ref IHDOperationReportList clsListOperationReport)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();
            try
            {
                // Placed after GetInstance so that it follows the context swap done there.
                MessageHeaderClient.AddHospitalID(strHospitalID);

                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetOperationReport(strOperationNo,  ref clsListOperationReport);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetOperationReport");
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

            return iRet;
        }

         //获取手术ID和操作完成时间
        public int GetOperationResultStatusList(IHDOperationOperIdInfoList clsListOperIdInfo, ref IHDOperationResultStatusInfoList clsListOperationResultStatusInfo)
        {
            // Stays 1 on the empty-input branch below, so an empty request reports the same code
            // as a call that never completed.
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                // A null or empty ID list skips the service entirely. The caller's result list is
                // cleared and no timing is taken, but the client is still created by GetInstance
                // and closed in finally.
                if (clsListOperIdInfo == null || clsListOperIdInfo.Count == 0)
                {
                    // Needs the caller's result list to be non-null. If it is null, Clear throws,
                    // and the exception ends up as a CIHDWSException through the outer catch.
                    clsListOperationResultStatusInfo.Clear();
                }
                else
                {
                    this.StartSW();
                    for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                    {
                        try
                        {
                            // The returned list replaces the caller's list object rather than
                            // filling it.
                            iRet = client.GetOperationResultStatusList(clsListOperIdInfo, ref clsListOperationResultStatusInfo);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, i);
                        }
                    }
                    // Inside the else branch, so StopSW runs only when StartSW has run.
                    this.StopSW("LANNEVELClinic.CIHDOperation.GetOperationResultStatusList");
                }
        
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

            return iRet;
        }


        /// <summary>
        /// 获取新的手术申请单号
        /// </summary>
        /// <param name="lSerialNo"></param>
        /// <returns></returns>
        public int FetchNewOperationNo(ref Int64 lSerialNo)
        {
            // If no attempt returns, the method gives 1 and the caller's number is left as it was
            // passed in.
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // lSerialNo is sent as is and replaced only when the call returns.
                        iRet = client.FetchNewOperationNo(ref lSerialNo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.FetchNewOperationNo");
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

            return iRet;
        }


        /// <summary>
        /// Both strings are ref outputs. The service may replace either one, and if no attempt
        /// returns, both keep the caller's values.
        /// </summary>
        public int GetOperationAndScale(string strPatientId, int nVisitId, ref string strOperation, ref string strOperationScale)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetOperationAndScale(strPatientId, nVisitId, ref strOperation, ref strOperationScale);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetOperationAndScale");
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

            return iRet;
        }

        /// <summary>
        /// dtStartDate and dtEndDate are sent as given. The single DateTime the service returns
        /// arrives in dtStartDateTime.
        /// </summary>
        public int GetOperationMasterDate(string strPatientId, int nVisitId, DateTime dtStartDate, DateTime dtEndDate, ref DateTime dtStartDateTime)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetOperationMasterDate(strPatientId, nVisitId, dtStartDate, dtEndDate, ref dtStartDateTime);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetOperationMasterDate");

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

            return iRet;
        }

        /// <summary>
        /// bolIsNormal is sent unchanged. The list of patients and their operations comes back
        /// through the ref argument.
        /// </summary>
        public int GetInHospitalPatOperation(bool bolIsNormal,ref IHDPatAndOperationInfoList clsListPatAndOperationInfo)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        iRet = client.GetInHospitalPatOperation(bolIsNormal,ref clsListPatAndOperationInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetInHospitalPatOperation");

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

            return iRet;
        }

        /// <summary>
        /// Takes the records to delete and the records to save as two lists in one call. Neither
        /// list may be null, but an empty list passes the checks and is sent.
        /// </summary>
        public int SaveInhosPitalOperationList(IHDFZOperationApplyList clsListDeleteFZOperationApply, IHDFZOperationApplyList clsListFZOperationApply)
        {
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();

                // These checks are inside the try and after StartSW. A null list is therefore
                // logged by AddErrorLog and rethrown as a new CIHDWSException with the same
                // message, and StopSW is not reached.
                if (clsListDeleteFZOperationApply == null)
                    throw new CIHDWSException("clsListDeleteFZOperationApply不允许为NULL");

                if (clsListFZOperationApply == null)
                    throw new CIHDWSException("clsListFZOperationApply不允许为NULL");

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {

                        // Both lists travel in the same request, so deletes and saves reach the
                        // service together and not as two separate calls.
                        iRet = client.SaveInhosPitalOperationList(clsListDeleteFZOperationApply, clsListFZOperationApply);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetInHospitalPatOperation");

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

            return iRet;
        }

        /// <summary>
        /// 保存到手术排程单
        /// </summary>
        /// <param name="clsListFZOperationApply"></param>
        /// <returns></returns>
        public int AddOperationScheduleList(IHDFZOperationApplyList clsListFZOperationApply)
        {
            // Like SaveInhosPitalOperationList but with only the list to save. A null list is
            // rejected before any attempt, and an empty one is sent.
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();

                // Thrown inside the try, so it is caught, logged and rewrapped by the outer catch,
                // with the message kept.
                if (clsListFZOperationApply == null)
                    throw new CIHDWSException("clsListFZOperationApply不允许为NULL");

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {

                        iRet = client.AddOperationScheduleList(clsListFZOperationApply);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                this.StopSW("LANNEVELClinic.CIHDOperation.GetInHospitalPatOperation");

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

            return iRet;
        }


        public int GetPdfPath(string strHospitalID, string strPatientId, int nVisitId, int nOperId, ref string strPdfPath)
        {
            // The service's return code is assigned to this, but the file check further down
            // overwrites it in every case.
            int iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;
            // Starts empty. If no attempt returns, it stays empty and the path built below is only
            // the file name, which File.Exists resolves against the process's current directory.
            string strBaseFolder = string.Empty;
            OperationServiceClient client = GetInstance();

            try
            {
                this.StartSW();
                // Checked before any service call. strHospitalID, nVisitId and nOperId are not
                // checked.
                if (string.IsNullOrEmpty(strPatientId))
                {
                    // A plain Exception. The outer catch logs it and rethrows it as a
                    // CIHDWSException with this message.
                    throw new Exception("strPatientId不能为空");
                }

                // Set after the patient ID check, so an empty patient ID fails before any header
                // is added.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {

                        // Only the base folder comes from the service. The patient, visit and
                        // operation IDs are never sent to it.
                        iRet = client.GetPdfPath(ref strBaseFolder);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                
                // No separator is inserted between the folder and the file name, so the folder the
                // service returns has to end with one. For example, a base folder of pdf\ with
                // patient P001, visit 2 and operation 5 gives pdf\P001_2_5.pdf.
                strPdfPath = strBaseFolder + strPatientId + "_" + nVisitId.ToString() + "_" + nOperId.ToString() + ".pdf";

                // The result depends only on whether the file exists as seen from the machine
                // running this code: 0 if it does, 1 if not. File.Exists returns false, without
                // throwing, for a path it cannot reach. strPdfPath is set in both cases, so
                // callers need to check the result before using the path.
                if (strPdfPath != null && System.IO.File.Exists(strPdfPath))
                    iRet = LANNEVELConst.FUNCTION_RETURN_SUCCED;
                else
                    iRet = LANNEVELConst.FUNCTION_RETURN_FAILED;

                this.StopSW("LANNEVELClinic.CIHDOperation.GetPdfPath");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Closes the client even when the failure came from the patient ID check, before
                // any call was made.
                CloseClient(client);
            }

            return iRet;
        }

      
    }
}
