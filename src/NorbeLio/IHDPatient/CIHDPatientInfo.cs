/*
 * Wraps the operations of the PatientInfoServiceClient web service in synchronous methods that
 * return the service's integer status and hand results back through ref parameters. Every public
 * method has the same shape. GetInstance builds a fresh client, installs an OperationContext on
 * its channel and calls InitSoapHeader; some methods then add a hospital ID or check their
 * arguments. StartSW begins timing, and the service call is tried up to clsSettings.nConnectCount
 * times, with AgainConnect receiving each failure. StopSW closes the timing under a label, and
 * CloseClient runs in finally. Anything that escapes is logged through AddErrorLog and rethrown as
 * CIHDWSException carrying only the message.
 */
using System;
using System.Collections.Generic;
using EMRS.DataModel;
using System.Windows.Forms;

namespace NorbeLio.IHDPatient
{
    /// <summary>
    /// 病人信息查询服务
    /// </summary>
    public class CIHDPatientInfo : CIHDBase
    {
        /// <summary>
        /// Contruct
        /// </summary>
        /// <param name="clsUserSession">使用者UserSession 信息</param>
        public CIHDPatientInfo(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        { }
        /// <summary>
        /// Contruct
        /// </summary>
        /// <param name="clsUserSession">使用者UserSession 信息</param>
        /// <param name="strConfigPath">性能日志路径</param>
        public CIHDPatientInfo(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        { }
        #region 函数体

        private void InitClass()
        {
        }
        #endregion

        #region 接口方法
        /// <summary>
        /// Builds the per-call client that every public method uses; each method closes it in its
        /// finally block, so a client is never reused across calls.
        /// </summary>
        private PatientInfoServiceClient GetInstance()
        {
            PatientInfoServiceClient l_clsInstance = new PatientInfoServiceClient();
            // OperationContext.Current is per thread and is assigned here without an
            // OperationContextScope, so it stays set to this client's context after GetInstance
            // returns, until the next GetInstance on the same thread replaces it.
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(l_clsInstance.InnerChannel);
            // Runs after the context switch above, so it works against this client's
            // OperationContext rather than whatever was current before.
            InitSoapHeader();
            return l_clsInstance;
        }
        /// <summary>
        /// 获取门诊病人基本信息
        /// </summary>
        /// <param name="clsPatBasicQry">获取查询条件</param>
        /// <param name="clsListPatBasicInfo">病人基本信息</param>
        /// <returns>0:成功; !0 错误</returns>
        public int GetPatBasicInfo(IHDPatBasicQry clsPatBasicQry, ref IHDPatBasicInfoList clsListPatBasicInfo)
        {
            // Starts at 1 so that if no attempt completes, 1 is returned, which the doc comment
            // counts as an error. That happens when nConnectCount is 0 or when AgainConnect
            // absorbs every failure.
            int l_nResult = 1;
            // The client is created outside the try. An exception thrown while building it or its
            // header therefore bypasses AddErrorLog, the CIHDWSException wrapping and CloseClient,
            // and reaches the caller unchanged.
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // Starts the measurement that StopSW closes. StopSW sits on the normal path only,
                // so a call that ends in an exception records no timing here.
                StartSW();
                // Receives the page count the service writes back, but the value is discarded;
                // this overload gives callers no paging information.
                int l_nPageCount = 0;
                // Attempt loop. With nConnectCount = 3, nTimes takes 0, 1 and 2, and the first
                // attempt that returns without throwing ends the loop through break. A non-zero
                // status still counts as a completed call and is not retried.
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The fixed values 1, 1, 1 fill the page index, page size and record count
                        // slots of the same service operation that the paging overload below
                        // exposes; the query and result list pass through untouched.
                        l_nResult = l_clsInstance.GetPatBasicInfo(1, 1, 1, ref l_nPageCount, clsPatBasicQry, ref clsListPatBasicInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Each failed attempt goes to AgainConnect with its zero-based index. If
                        // AgainConnect returns, the next attempt runs on the same client object;
                        // if it throws, control jumps to the outer catch and no further attempts
                        // are made.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatBasicInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                // Receives everything that escapes the try, including exceptions rethrown by
                // AgainConnect, and logs it once.
                AddErrorLog(ex);
                // Only Message is carried over, so callers always see CIHDWSException whatever the
                // underlying exception type was.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs on success, after a thrown exception and after validation failures alike,
                // so every client built by GetInstance is handed to CloseClient exactly once.
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获取住院病人列表信息
        /// </summary>
        /// <param name="clsInPatQry">查询条件</param>
        /// <param name="clsListInPatBasicInfo">住院病人列表信息</param>
        /// <returns>0:成功; !0 错误</returns>
        public int GetInPatBasicInfoList(string strHospitalID, IHDInPatQry clsInPatQry, ref IHDInPatBasicInfoList clsListInPatBasicInfo)
        {
            // Stays 1 unless a service call completes, so a loop that never gets a reply reports
            // failure.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // The hospital ID is added after GetInstance has installed this client's
                // OperationContext and called InitSoapHeader. Moving this line above GetInstance
                // would run it against the previous context on the thread.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                // Same retry rule as every method here: stop at the first call that does not
                // throw, regardless of the status it returns.
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The query goes unchanged to the service; the result list is passed by
                        // ref, so whatever the client assigns to it becomes the caller's variable.
                        l_nResult = l_clsInstance.GetInPatBasicInfoList(clsInPatQry, ref clsListInPatBasicInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Failures before the last attempt are handed to AgainConnect with the
                        // attempt index (0 for the first).
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetInPatBasicInfoList");
                // Returns the status of the last completed call, or 1 if none completed.
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // The wrapped exception replaces the original one, so callers cannot catch the
                // underlying communication exception type directly.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 根据科室获取在院科室患者信息记录
        /// </summary>
        /// <param name="strDeptCode">科室代码</param>
        /// <param name="clsListPatInfoForCalculate">在院科室患者信息记录</param>
        /// <returns>0 成功；其它失败</returns>
        public int GetPatInHospitalInfoByDeptCode(string strDeptCode, ref IHDPatInfoForCalculateList clsListPatInfoForCalculate)
        {
            // Default failure status used when no attempt completes.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                // Number of tries comes from the inherited settings object; this method has no
                // retry count of its own.
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The department code is forwarded without any check here, so an empty or
                        // null code is left to the service to judge.
                        l_nResult = l_clsInstance.GetPatInHospitalInfoByDeptCode(strDeptCode, ref clsListPatInfoForCalculate);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Attempt failures are absorbed or rethrown by AgainConnect; this method
                        // does not inspect them itself.
                        AgainConnect(ex, nTimes);
                    }

                }
                // Reached only after the loop ends normally, either by break or by using up every
                // attempt.
                StopSW("IHDPatient.CIHDPatientInfo.GetPatInHospitalInfoByDeptCode");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Closes the client even when the service call threw through AgainConnect.
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 根据科室代码获取在院病人某几项信息
        /// </summary>
        /// <param name="strDeptCode">科室代码</param>
        /// <param name="clsListInPatInsuranceInfo">返回信息</param>
        /// <returns>0 成功；其它失败</returns>
        public int GetInPatInsuranceInfoByDept(string strDeptCode, ref IHDInPatInsuranceInfoList clsListInPatInsuranceInfo)
        {
            // Returned as-is if no call completes, matching the "0 success, otherwise failure"
            // contract.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Like the department query above, this one forwards the code untouched
                        // and fills the insurance list through ref.
                        l_nResult = l_clsInstance.GetInPatInsuranceInfoByDept(strDeptCode, ref clsListInPatInsuranceInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // With nConnectCount = 2, a first failure reaches AgainConnect with nTimes
                        // = 0, and the second try is the last one made by this loop.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetInPatInsuranceInfoByDept");
                return l_nResult;
            }
            catch (Exception ex)
            {
                // Logging happens once per method call, not once per attempt; per-attempt handling
                // belongs to AgainConnect.
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获取病人基本信息
        /// </summary>
        /// <param name="nPageIndex">开始页</param>
        /// <param name="nPageSize">每页显示数</param>
        /// <param name="nRecordCount">记录总数</param>
        /// <param name="nPageCount">页总数</param>
        /// <param name="clsPatBasicQry">查询条件</param>
        /// <param name="clsListPatBasicInfo">病人基本信息</param>
        /// <returns>0:成功; !0 错误</returns>
        public int GetPatBasicInfo(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, IHDPatBasicQry clsPatBasicQry, ref IHDPatBasicInfoList clsListPatBasicInfo)
        {
            // Failure default for the paging overload; nPageCount keeps whatever the last
            // completed call left in it.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // Timing covers all attempts together, so a retried call reports the total time of
                // every try.
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Paging overload: page index, page size and record count are forwarded as
                        // given, and the service's page count comes back through nPageCount. The
                        // short GetPatBasicInfo calls the same operation with 1, 1, 1 and a
                        // discarded page count.
                        l_nResult = l_clsInstance.GetPatBasicInfo(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatBasicQry, ref clsListPatBasicInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Same handling as every other method: the index tells AgainConnect how
                        // many tries have already failed.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatBasicInfo");
                // Returns the service status; a non-zero value is returned normally and never
                // turned into an exception.
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // The message of any escaping exception is preserved, but the stack trace of the
                // original is not attached.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获取门诊病人就诊信息
        /// </summary>
        /// <param name="clsPatVisitQry">查询条件</param>
        /// <param name="clsListPatVisitInfo">病人就诊信息</param>
        /// <returns>0:成功; !0 错误</returns>
        public int GetPatVisitInfo(string strHospitalID, IHDPatVisitQry clsPatVisitQry, ref IHDPatVisitInfoList clsListPatVisitInfo)
        {
            // Failure default for the outpatient visit query.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // Same hospital ID step as GetInPatBasicInfoList, placed after GetInstance for the
                // same reason.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The visit query is forwarded as given, and visit records come back
                        // through the ref list.
                        l_nResult = l_clsInstance.GetPatVisitInfo(clsPatVisitQry, ref clsListPatVisitInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Retries reuse l_clsInstance and the hospital ID step is not repeated, so
                        // every attempt goes through the one client built above.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatVisitInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // The client is released here even when AddHospitalID itself threw.
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 修改门诊病人就诊信息
        /// </summary>
        /// <param name="clsPatVisitInfo">病人就诊信息</param>
        /// <returns>0:成功; !0 错误</returns>
        public int UpdatePatVisitInfo(IHDPatVisitInfo clsPatVisitInfo)
        {
            // Write operation: the default of 1 signals that no update was confirmed.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                // Retrying a write means a call that failed only on the reply path may be sent
                // again. How the service treats a repeated update is not visible from this code.
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The visit record is sent by value; nothing flows back to the caller
                        // except the status.
                        l_nResult = l_clsInstance.UpdatePatVisitInfo(clsPatVisitInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                // Timing is recorded under this method's label only when the loop completes
                // without an exception escaping.
                StopSW("IHDPatient.CIHDPatientInfo.UpdatePatVisitInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获取住院病人基本信息
        /// </summary>
        /// <param name="clsInPatQry">查询条件</param>
        /// <param name="clsInPatBasicInfo">住院病人基本信息</param>
        /// <returns>0:成功; !0 错误</returns>
        public int GetInPatBasicInfo(string strHospitalID, IHDInPatQry clsInPatQry, ref IHDInPatBasicInfo clsInPatBasicInfo)
        {
            // Single-record counterpart of GetInPatBasicInfoList, with the same default failure
            // status.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // Hospital ID is added before timing starts, so any delay it causes is not
                // included in the StopSW measurement.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // A single record, not a list, is filled through ref from the inpatient
                        // query.
                        l_nResult = l_clsInstance.GetInPatBasicInfo(clsInPatQry, ref clsInPatBasicInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetInPatBasicInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Always closes the client built at the start of the method.
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 修改住院病人基本信息
        /// </summary>
        /// <param name="clsInPatBasicInfo">住院病人基本信息</param>
        /// <returns>0:成功; !0 错误</returns>
        public int UpdateInPatBasicInfo(IHDInPatBasicInfo clsInPatBasicInfo)
        {
            // Default failure status for the inpatient update.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The record is passed by value, so any change the service makes to it is
                        // not copied back to the caller.
                        l_nResult = l_clsInstance.UpdateInPatBasicInfo(clsInPatBasicInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // As with the other writes, a failure may lead to the same update being
                        // sent again on the next attempt.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.UpdateInPatBasicInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获取病人转科科室信息
        /// </summary>
        /// <param name="strPatID">病人编号</param>
        /// <param name="nVisitID">就诊次数</param>
        /// <param name="clsListPatTransferInfo">病人转科科室信息</param>
        /// <returns></returns>
        public int GetPatTransferInfoList(string strPatID, int nVisitID, ref IHDPatTransferInfoList clsListPatTransferInfo)
        {
            // Failure default; the doc comment leaves the return value undescribed, but the code
            // uses the same 0/non-zero pattern.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Patient ID and visit number are forwarded unchecked, and transfer
                        // records come back through the ref list.
                        l_nResult = l_clsInstance.GetPatTransferInfoList(strPatID, nVisitID, ref clsListPatTransferInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // The retry count and any delay between tries are left entirely to the
                        // inherited settings and AgainConnect.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatTransferInfoList");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 根据病案号获取PatientID
        /// </summary>
        /// <param name="strInpNo">病案号</param>
        /// <param name="strPatID"></param>
        /// <returns>PatientID</returns>
        public int GetPatIDByInpNo(string strInpNo, ref string strPatID)
        {
            // Although the doc comment says the method returns the PatientID, the ID actually
            // arrives through strPatID and the return value is the status.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // strPatID is passed by ref in both directions, so the caller's incoming
                        // value is what the service receives, and its reply overwrites it.
                        l_nResult = l_clsInstance.GetPatIDByInpNo(strInpNo, ref strPatID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatIDByInpNo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Closes the client regardless of which of the documented status codes came back.
                CloseClient(l_clsInstance);
            }
        }


        /// <summary>
        /// 通过门诊号及门诊号获取当前的门诊记录
        /// </summary>
        /// <param name="dtVisitdate">门诊日期</param>
        /// <param name="nVisitNo">门诊号</param>
        /// <param name="clsOutpatientInfo">门诊记录实体</param>
        /// <returns>0:成功 1不成功 2网络连接失败 3数据异常 4出现异常</returns>
        public int GetOutPatientInfo(DateTime dtVisitdate, int nVisitNo, ref IHDOutpatientInfo clsOutpatientInfo)
        {
            // 1 here matches the documented "1 不成功" code; codes 2 to 4 can only come from the
            // service.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The visit date and visit number are forwarded together to pick one
                        // outpatient record, which is written into the ref entity.
                        l_nResult = l_clsInstance.GetOutpatientInfo(dtVisitdate, nVisitNo, ref clsOutpatientInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                // The timing label uses the service method's capitalisation, GetOutpatientInfo,
                // rather than this wrapper's name.
                StopSW("IHDPatient.CIHDPatientInfo.GetOutpatientInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 查询符合指定条件的门诊病人记录数
        /// </summary>
        /// <param name="clsPatBasicQry">查询条件(1.strPatientID-登记号;2.strPatientName-病人姓名;3.strIDCardNO-身份证号;4.strPhoneNumber-联系电话;5.dtBegin-挂号起始时间;6.dtEnd-挂号截止时间)</param>
        /// <param name="nCount">门诊病人记录数量</param>
        /// <returns>0：找到记录；1：出现异常; 3:未找到记录</returns>
        public int GetPatBasicInfoCount(IHDPatBasicQry clsPatBasicQry, ref int nCount)
        {
            // Doc comment lists 0 found, 1 exception, 3 not found. The default 1 lines up with the
            // "exception" case when no call completes.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Only the count comes back, through nCount. Its value after a completed
                        // call with status 3 depends on what the service writes.
                        l_nResult = l_clsInstance.GetPatBasicInfoCount(clsPatBasicQry, ref nCount);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatBasicInfoCount");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // The finally block runs before the returned status reaches the caller.
                CloseClient(l_clsInstance);
            }
        }
        /// <summary>
        /// 查询住院病人就诊信息
        /// </summary>
        /// <param name="clsInPatInfoQry">住院病人查询条件</param>
        /// <param name="clsListPatInHospitalSyntheticInfo">住院病人就诊信息</param>
        /// <returns>0 成功；其它失败</returns>
        public int SearchPatInHospitalInfo(IHDInPatInfoQry clsInPatInfoQry, ref IHDPatInHospitalSyntheticInfoList clsListPatInHospitalSyntheticInfo)
        {
            // Default failure status for the inpatient synthetic search.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The inpatient query is forwarded, and the synthetic info list is filled
                        // through ref.
                        l_nResult = l_clsInstance.SearchPatInHospitalInfo(clsInPatInfoQry, ref clsListPatInHospitalSyntheticInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                // Recorded on the normal path only; a thrown exception skips this line.
                StopSW("IHDPatient.CIHDPatientInfo.SearchPatInHospitalInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 查询符合指定条件的门诊病人记录数
        /// </summary>
        /// <param name="clsOutPatInfoQry">查询条件</param>
        /// <param name="nCount">符合指定条件的病人记录数</param>
        /// <returns>0 成功；其它失败</returns>
        public int GetPatOutHospitalCount(IHDOutPatInfoQry clsOutPatInfoQry, ref int nCount)
        {
            // Failure default for the count query.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // nCount is passed by ref, so a caller that checks it after a failure sees
                        // whatever value was there before, unless the service assigned it.
                        l_nResult = l_clsInstance.GetPatOutHospitalCount(clsOutPatInfoQry, ref nCount);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatOutHospitalCount");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Releases the client after the count query.
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获取最近一次挂号
        /// </summary>
        public int GetPatVisitLastInfo(string strPatientID, ref IHDPatVisitInfo clsPatVisitInfo)
        {
            // Failure default for the latest-visit lookup.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Looks up one visit record for the patient ID and writes it into the ref
                        // entity. Which visit counts as the latest is decided by the service.
                        l_nResult = l_clsInstance.GetPatVisitLastInfo(strPatientID, ref clsPatVisitInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatVisitLastInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Client closed on every path.
                CloseClient(l_clsInstance);
            }
        }


        /// <summary>
        /// 病历归档专用 查询指定条件的病人信息
        /// </summary>
        /// <param name="clsOutPatInfoQry">查询条件</param>
        /// <param name="clsListOutPatInfo">病人信息</param>
        /// <returns>0 成功；其它失败</returns>
        public int SearchPatOutHospitalInfo(IHDOutPatInfoQry clsOutPatInfoQry, ref IHDOutPatInfoList clsListOutPatInfo)
        {
            // Non-paging search with a failure default of 1.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                // Receives the page count from the paging operation but is discarded, so callers
                // of this overload get rows only.
                int l_nPageCount = 0;
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Passes 0, 0, 0 for page index, page size and record count into the same
                        // operation the paging overload exposes. Note this differs from the 1, 1,
                        // 1 used by GetPatBasicInfo.
                        l_nResult = l_clsInstance.SearchPatOutHospitalInfo(0, 0, 0, ref l_nPageCount, clsOutPatInfoQry, ref clsListOutPatInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.SearchPatOutHospitalInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Client closed after the search.
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 病历归档专用 查询指定条件的病人信息 分页
        /// </summary>
        /// <param name="nPageIndex">开始页</param>
        /// <param name="nPageSize">每页显示数</param>
        /// <param name="nRecordCount">记录总数</param>
        /// <param name="nPageCount">页总数</param>
        /// <param name="clsOutPatInfoQry">查询条件</param>
        /// <param name="clsListOutPatInfo">病人信息</param>
        /// <returns>0 成功；其它失败</returns>
        public int SearchPatOutHospitalInfo(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, IHDOutPatInfoQry clsOutPatInfoQry, ref IHDOutPatInfoList clsListOutPatInfo)
        {
            // Paging overload of the archive search; the failure default is 1 as elsewhere.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // All paging inputs are forwarded unchanged, and nPageCount is filled by
                        // the service through ref.
                        l_nResult = l_clsInstance.SearchPatOutHospitalInfo(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsOutPatInfoQry, ref clsListOutPatInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                // Shares its timing label with the non-paging overload, so both are recorded under
                // one name.
                StopSW("IHDPatient.CIHDPatientInfo.SearchPatOutHospitalInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获得当前时间在院病人登记号
        /// </summary>
        /// <param name="clsListGetPatientID">病人号列表</param>
        public int GetInHospitalPatientID(ref IHDGetPatientIDList clsListGetPatientID)
        {
            // Failure default for the in-hospital patient ID list.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();

            try
            {
                // The list must already exist even though it is passed by ref. A null list throws
                // inside the try, so it is logged, rewrapped with the same message and the client
                // is still closed, but StartSW is never called.
                if (clsListGetPatientID == null)
                    throw new CIHDWSException("clsListGetPatientID不允许为NULL");

                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The service receives the caller's list instance and may replace it
                        // through ref.
                        l_nResult = l_clsInstance.GetInHospitalPatientID(ref clsListGetPatientID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetInHospitalPatientID");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Also runs after the null-argument rejection above.
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获得查询时间段内的就诊及诊断信息
        /// </summary>
        /// <param name="strHospitalID">HospitalID</param>
        /// <param name="clsVisitAndDiagnoseQry">查询条件</param>
        /// <param name="clsListVisitInfo">就诊信息带诊断</param>
        /// <returns></returns>
        public int GetVisitAndDiagnoseInfo(string strHospitalID, IHDVisitAndDiagnoseQuery clsVisitAndDiagnoseQry,  ref IHDVisitInfoList clsListVisitInfo)
        {
            // Failure default for the visit-and-diagnosis query.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();

            try
            {
                // A null bSearchReturned becomes false before the query is sent. The change is
                // made on the caller's own query object, so the caller sees false afterwards. A
                // null query object fails on this line and surfaces as CIHDWSException.
                if (clsVisitAndDiagnoseQry.bSearchReturned == null)
                {
                    clsVisitAndDiagnoseQry.bSearchReturned = false;
                }
                // Hospital ID is added after the query flag has been normalised and after
                // GetInstance.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The normalised query is forwarded, and the visit list with diagnoses is
                        // filled through ref.
                        l_nResult = l_clsInstance.GetVisitAndDiagnoseInfo(clsVisitAndDiagnoseQry, ref clsListVisitInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetVisitAndDiagnoseInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Client is closed even when the null-query case above threw.
                CloseClient(l_clsInstance);
            }
        }


        /// <summary>
        /// 新版医生查房，更新病人转科信息
        /// </summary>
        /// <param name="clsInPatBasicInfo">住院病人基本信息</param>
        /// <param name="dtChangeStatusDateTime">转科的UTC时间-为null时，表示执行转科操作时的服务器时间</param>
        /// <returns>0:成功; !0 错误</returns>
        public int UpdatePatientDeptInfo(IHDInPatBasicInfo clsInPatBasicInfo, DateTime dtChangeStatusDateTime)
        {
            // Failure default for the department transfer update.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The transfer time is forwarded as given. It is a non-nullable DateTime,
                        // so the caller always supplies a concrete value.
                        l_nResult = l_clsInstance.UpdatePatientDeptInfo(clsInPatBasicInfo, dtChangeStatusDateTime);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // As with the other writes, a failed attempt can lead to the transfer
                        // being sent again.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.UpdatePatVisitInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 病历归档专用 查询指定条件的病人诊断信息
        /// </summary>
        /// <param name="clsPatInfoQry">查询条件</param>
        /// <param name="clsListPatDiagnosis">病人诊断信息</param>
        /// <returns>0 成功；其它失败</returns>
        public int SearchPatDiagnosis(IHDOutPatInfoQry clsPatInfoQry, ref IHDOutPatInfoList clsListPatDiagnosis)
        {
            // Failure default for the diagnosis search.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Uses the outpatient query type and list type as both the filter and the
                        // result container for diagnoses.
                        l_nResult = l_clsInstance.SearchPatDiagnosis(clsPatInfoQry, ref clsListPatDiagnosis);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.SearchPatDiagnosis");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Client released after the diagnosis search.
                CloseClient(l_clsInstance);
            }
        }


        /// <summary>
        /// 获取病人的医疗结算信息
        /// </summary>
        /// <param name="strPatientId">病人ID</param>
        /// <param name="strUnitInContract">单位A:还是B</param>
        public int GetPatUnitInContractInfo(string strPatientId, ref string strUnitInContract)
        {
            // Failure default for the settlement lookup.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // strUnitInContract carries the caller's value in and the service's reply
                        // out, through the same ref string.
                        l_nResult = l_clsInstance.GetPatUnitInContractInfo(strPatientId, ref strUnitInContract);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatUnitInContractInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Always closes the client.
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获取病人所持卡的账户及卡号
        /// </summary>
        /// <param name="strPatientId">病人ID</param>
        /// <param name="strInsuranceNo">卡号</param>
        public int GetInsuranceNo(string strPatientId, ref string strInsuranceNo)
        {
            // Failure default for the card number lookup.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The card number comes back through the ref string. If no call completes,
                        // the caller's original string is left as it was.
                        l_nResult = l_clsInstance.GetInsuranceNo(strPatientId, ref strInsuranceNo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetInsuranceNo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 查询传染病记录
        /// </summary>
        /// <param name="clsCommunicableDiseaseQry">查询条件</param>
        /// <param name="clsListCommunicableDiseaseInfo">传染病记录</param>
        public int GetCommunicableDiseaseInfo(IHDCommunicableDiseaseQry clsCommunicableDiseaseQry, ref IHDCommunicableDiseaseInfoList clsListCommunicableDiseaseInfo)
        {
            // Failure default for the communicable disease query.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The query is forwarded, and matching records come back in the ref list.
                        l_nResult = l_clsInstance.GetCommunicableDiseaseInfo(clsCommunicableDiseaseQry, ref clsListCommunicableDiseaseInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetCommunicableDiseaseInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Closes the client once the query finishes or fails.
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 查询住院病人就诊信息
        /// </summary>
        /// <param name="clsInPatInfoQry">住院病人查询条件</param>
        /// <param name="clsListPatInHosSyntheticInfo">住院病人就诊信息</param>
        /// <returns>0 成功；其它失败</returns>
        /// 根据几个科室查询在院病人信息
        public int SearchPatInHosInfo(IHDInPatInfoQry clsInPatInfoQry, ref IHDPatInHospitalSyntheticInfoList clsListPatInHosSyntheticInfo)
        {
            // Failure default for the multi-department in-hospital search.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Separate service operation from SearchPatInHospitalInfo, although it
                        // takes the same query and list types.
                        l_nResult = l_clsInstance.SearchPatInHosInfo(clsInPatInfoQry, ref clsListPatInHosSyntheticInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.SearchPatInHosInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 保存病人过敏信息记录
        /// </summary>
        /// <param name="strPatientId">病人ID</param>
        /// <param name="clsListPatAllergicRec">过敏记录集合</param>
        /// <returns>返回0表示获取成功，大于0表示获取失败，失败原因参看Notes</returns>
        public int SavePatAllergicRec(string strPatientId, IHDPatAllergicRecList clsListPatAllergicRec)
        {
            // Failure default for saving allergy records.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();

            try
            {
                // A null list is rejected before any timing or network call. The exception text is
                // only the parameter name, and it is passed through the outer catch unchanged
                // apart from the wrapping.
                if (clsListPatAllergicRec == null)
                    throw new CIHDWSException("clsListPatAllergicRec");

                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Both arguments are passed by value, so nothing comes back except the
                        // status.
                        l_nResult = l_clsInstance.SavePatAllergicRec(strPatientId, clsListPatAllergicRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // A repeated attempt resends the whole allergy list.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDAct.CIHDRemind.SavePatAllergicRec");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        /// <summary>
        /// 获取病人最近的过敏信息记录
        /// </summary>
        /// <param name="strPatientId">病人ID</param>
        /// <param name="clsListPatAllergicRec">过敏记录集合</param>
        /// <returns>返回0表示获取成功，大于0表示获取失败，失败原因参看Notes</returns>
        public int GetPatAllergicRec(string strPatientId, ref IHDPatAllergicRecList clsListPatAllergicRec)
        {
            // Failure default for reading allergy records.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Reads the allergy records for one patient into the ref list; how recent
                        // they are is up to the service.
                        l_nResult = l_clsInstance.GetPatAllergicRec(strPatientId, ref clsListPatAllergicRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatAllergicRec");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Closes the client after the read.
                CloseClient(l_clsInstance);
            }
        }




        /// <summary>
        /// Passes a doctor and a department code to the service and fills a count list through ref,
        /// using the same retry, timing and error path as the rest of the class.
        /// </summary>
        public int GetConCount(string strDoctor, string strDeptCode, ref IHDCountInfoList clsListCountInfo)
        {
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Both filters are forwarded without any check.
                        l_nResult = l_clsInstance.GetConCount(strDoctor, strDeptCode, ref clsListCountInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatAllergicRec");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }


        /// <summary>
        /// Passes a doctor and a department code to the service and fills an inpatient list through
        /// ref, following the same client, retry and cleanup steps as the other methods.
        /// </summary>
        public int GetPatientInfoList(string strDoctor, string strDeptCode, ref IHDINPatientInfoList clsListINPatientInfo)
        {
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Results replace the caller's list through ref.
                        l_nResult = l_clsInstance.GetPatientInfoList(strDoctor, strDeptCode, ref clsListINPatientInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetPatAllergicRec");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #region 自动获取病历摘要相关
        /// <summary>
        /// 自动获取病历摘要信息
        /// </summary>
        /// <param name="clsAutoGetSummaryInfoQry"></param>
        /// <param name="clsAutoGetSummaryInfoList"></param>
        /// <returns></returns>
        public int AutoGetSummaryInfo(IHDAutoGetSummaryInfoQry clsAutoGetSummaryInfoQry, ref IHDAutoGetSummaryInfoList clsAutoGetSummaryInfoList)
        {
            // Failure default for the automatic summary fetch.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The summary query is forwarded, and the summary list is filled through
                        // ref.
                        l_nResult = l_clsInstance.AutoGetSummaryInfo(clsAutoGetSummaryInfoQry, ref clsAutoGetSummaryInfoList);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.AutoGetSummaryInfo");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Client closed after the summary fetch.
                CloseClient(l_clsInstance);
            }
        }
        #endregion
        
        #region 查询某一次住院记录的相关信息

        /// <summary>
        /// 查询某一次住院记录的相关信息：诊断，操作，卅辅检查，治疗及转科信息
        /// </summary>
        /// <param name="strPatientID">病人登记号</param>
        /// <param name="nVisitNo">就诊次号</param>
        /// <param name="blnIsInPat">病人门诊/住院状态</param>
        /// <param name="dtVisit">查询时间段的开始时间</param>
        /// <param name="lstPatDiagnosis">诊断信息集合</param>
        /// <param name="lstPatTransferInfo">科室转移信息集合</param>
        /// <param name="lstPatOperationInfo">病人的操作信息集合</param>
        /// <param name="lstPatExam">患者检查信息集合</param>
        /// <param name="lstLabTestApply">患者化验信息集合</param>
        /// <returns></returns>
        public int SearchPatInDeptSynInfo(string strPatientID, int nVisitNo,
                                        bool blnIsInPat, DateTime? dtVisit,
                                        ref IHDPatDiagnosisList lstPatDiagnosis,
                                        ref IHDPatTransferInfoList lstPatTransferInfo,
                                        ref IHDPatOperationInfoList lstPatOperationInfo,
                                        ref IHDPatExamList lstPatExam,
                                        ref IHDLabTestApplyList lstLabTestApply)
        {
            // Failure default; it is also the result if the checks pass but no attempt completes.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // The patient ID must be non-empty; null and "" both throw here, before any timing
                // or network call.
                if (string.IsNullOrEmpty(strPatientID) || strPatientID == "")
                {
                    throw new CIHDWSException("strPaientID不允许为空");
                }
                // Only zero is rejected, so a negative visit number still reaches the service.
                if (nVisitNo == 0)
                {
                    throw new CIHDWSException("nVisitNo不允许为0");
                }
                // The visit time is required only when blnIsInPat is false. For example,
                // blnIsInPat = false with dtVisit null throws, while blnIsInPat = true with
                // dtVisit null is sent on.
                if (!blnIsInPat && !dtVisit.HasValue)
                {
                    throw new CIHDWSException("查询住院病人时，dtVisit不能无数据");
                }
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The five result lists are all passed by ref and filled by one service
                        // call, so a single attempt returns every category together.
                        l_nResult = l_clsInstance.SearchPatInDeptSynInfo(strPatientID, nVisitNo, blnIsInPat, dtVisit, ref lstPatDiagnosis, ref lstPatTransferInfo, ref lstPatOperationInfo, ref lstPatExam, ref lstLabTestApply);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.SearchPatInDeptSynInfo ");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Also closes the client when one of the three checks above threw.
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        #region 获取该病人过往的所有门诊、住院记录

        /// <summary>
        ///  获取该病人过往的所有门诊、住院记录
        /// </summary>
        /// <param name="strPatientID">病人登记号</param>
        /// <param name="lstVisitRecord">门诊、急诊、住院记录集合</param>
        /// <returns></returns>
        public int SearchVisitRecords(string strPatientID, ref IHDVisitRecordList lstVisitRecord)
        {
            // Failure default for the visit history query.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // Rejects a null or empty patient ID before the service is contacted.
                if (string.IsNullOrEmpty(strPatientID) || strPatientID == "")
                {
                    throw new CIHDWSException("strPaientID不允许为空");
                }
                // The caller must pass an existing list even though it is ref, because null is
                // rejected here.
                if (lstVisitRecord == null)
                {
                    throw new CIHDWSException("lstVisitRecord实体不允许为空");
                }

                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The service receives that list and may replace it with the full
                        // outpatient, emergency and inpatient history.
                        l_nResult = l_clsInstance.SearchVisitRecords(strPatientID, ref lstVisitRecord);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.SearchVisitRecords");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        #region 查询病人各账户信息

        ///<summary>
        ///  查询某一病人各账户余额信息？
        ///</summary>
        ///<returns></returns>
        public int GetInsuranceAccount(string strPatientID, ref InsuranceAccountList clsListInsuranceAccount)
        {
            // Failure default for the account query.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // Same patient ID rule as the other lookups: null or empty throws before StartSW.
                if (string.IsNullOrEmpty(strPatientID) || strPatientID == "")
                {
                    throw new CIHDWSException("strPaientID不允许为空");
                }

                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Account entries come back through the ref list, whose type, unlike the
                        // others in this class, has no IHD prefix.
                        l_nResult = l_clsInstance.GetInsuranceAccount(strPatientID, ref clsListInsuranceAccount);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.SearchVisitRecords");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        #region 查询病人就诊记录（门急诊+住院）

        /// <summary>
        /// 查询病人就诊记录（门急住诊）
        /// </summary>
        /// <param name="strPatientID">病人登记号</param>
        /// <param name="strInOrOut">门诊还是住院</param>
        /// <param name="clsListPatVisitRec">病人就诊记录</param>
        /// <returns></returns>
        public int GetPatVisitRecords(string strPatientID, string strInOrOut, ref IHDPatVisitRecordList clsListPatVisitRec)
        {
            // Failure default for the visit record query.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // The patient ID is required, but strInOrOut is forwarded without any check.
                if (string.IsNullOrEmpty(strPatientID) || strPatientID == "")
                {
                    throw new CIHDWSException("strPaientID不允许为空");
                }

                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // strInOrOut goes to the service as given to select outpatient or
                        // inpatient records.
                        l_nResult = l_clsInstance.GetPatVisitRecords(strPatientID, strInOrOut, ref clsListPatVisitRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.SearchVisitRecords");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        #region 病人照片上传接口

        /// <summary>
        /// 病人照片上传接口
        /// </summary>
        /// <param name="strPatientID">病人登记号</param>
        /// <param name="dtModify">修改时间</param>
        /// <param name="strUser">修改者姓名</param>
        /// <param name="btsImage">上传图片</param>
        /// <returns>0表示成功，大于0失败</returns>
        public int UploadPatientImage(string strPatientID, DateTime dtModify, string strUser, byte[] btsImage)
        {
            // Failure default for the photo upload.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                // Patient ID and user name must both be non-empty; either failure throws before
                // any timing starts.
                if (string.IsNullOrEmpty(strPatientID) || strPatientID == "")
                {
                    throw new CIHDWSException("strPaientID不允许为空");
                }
                if (string.IsNullOrEmpty(strUser) || strUser == "")
                {
                    throw new CIHDWSException("strUser不允许为空");
                }
                // 0x7d000 is 512000 bytes (500 × 1024). A 512001-byte array is rejected, a
                // 512000-byte one is accepted, and a null array skips the check and goes to the
                // service.
                if (btsImage != null && btsImage.Length > 0x7d000)
                {
                    throw new CIHDWSException("btsImage过长");
                }
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // A retried attempt resends the whole image.
                        l_nResult = l_clsInstance.UploadPatientImage(strPatientID, dtModify, strUser, btsImage);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.UploadPatientImage");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        #region 病人照片下载接口

        /// <summary>
        /// 病人照片下载接口
        /// </summary>
        /// <param name="strPatientID">病人登记号</param>
        /// <param name="btsImage">下载的图片</param>
        /// <returns>0表示成功，其它失败</returns>
        public int DownloadPatientImage(string strPatientID, ref byte[] btsImage)
        {
            // Failure default for the photo download.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                if (string.IsNullOrEmpty(strPatientID) || strPatientID == "")
                {
                    throw new CIHDWSException("strPaientID不允许为空");
                }
                // The caller's array is reset to empty before calling. If no attempt completes,
                // the caller gets a zero-length array rather than its previous contents.
                btsImage = new byte[0];
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // On a completed call, the image bytes come back through the same ref
                        // array.
                        l_nResult = l_clsInstance.DownloadPatientImage(strPatientID, ref btsImage);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.DownloadPatientImage");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        #region 医疗视图Marco3.0_1:病人多媒体管理相关服务器端接口-查询

        /// <summary>
        /// 医疗视图Marco3.0 病人多媒体管理查询(2012-07-25)
        /// </summary>
        /// <param name="clsMediaLibraryQry"></param>
        /// <param name="clsListMediaLibraryInfo"></param>
        /// <returns></returns>
        public int SearchMediaLibrary(IHDMediaLibraryQry clsMediaLibraryQry, ref IHDMediaLibraryInfoList clsListMediaLibraryInfo)
        {
            // Failure default for the media library search.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The media query is forwarded, and the matching entries come back in the
                        // ref list.
                        l_nResult = l_clsInstance.SearchMediaLibrary(clsMediaLibraryQry, ref clsListMediaLibraryInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.SearchMediaLibrary");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        #region 医疗视图Marco3.0_2:病人多媒体管理相关服务器端接口-操作

        /// <summary>
        /// 医疗视图Marco3.0 病人多媒体管理操作(2012-07-25)
        /// </summary>
        /// <param name="clsInsertMediaLibInfoList"></param>
        /// <param name="clsDeleteMediaLibInfoList"></param>
        /// <param name="clsUpdateMediaLibInfoList"></param>
        /// <returns>0表示成功，大于0表示失败</returns>
        public int SaveMediaLibrary(ref IHDMediaLibraryInfoList clsInsertMediaLibInfoList, IHDMediaLibraryInfoList clsDeleteMediaLibInfoList, IHDMediaLibraryInfoList clsUpdateMediaLibInfoList)
        {
            // Failure default for the media library save.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Only the insert list is ref, so the service's changes can reach the
                        // caller there. The delete and update lists travel one way.
                        l_nResult = l_clsInstance.SaveMediaLibrary(ref clsInsertMediaLibInfoList, clsDeleteMediaLibInfoList, clsUpdateMediaLibInfoList);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // A retry resends all three lists together.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDAct.CIHDRemind.SavePatAllergicRec");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        /// <summary>
        /// 用于iPad查看门诊病人，根据病人的挂号信息取得该病人的医疗结算区分
        /// </summary>
        /// <param name="strPatientId">病人ID</param>
        /// <param name="nVisitId">挂号次数</param>
        /// <param name="strPayWay">医疗结算区分</param>
        /// <returns>=0成功， <0出错</returns>
        public int GetMedicalPayWayByPatID(string strPatientId, int nVisitId, ref string strPayWay)
        {
            // Failure default of 1; the doc comment speaks of values below 0 as errors, but this
            // default is positive.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The pay way string comes back through ref for the given patient and
                        // visit number.
                        l_nResult = l_clsInstance.GetMedicalPayWayByPatID(strPatientId, nVisitId, ref strPayWay);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetMedicalPayWayByPatID");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #region 获取各科会诊或保存人员

        /// <summary>
        /// 获取各科会诊或保存人员
        /// </summary>
        /// <param name="listDoctor">会诊人员列表</param>
        /// <returns>=0成功， <0出错</returns>
        public int GetReckoningGroupDoctor(ref List<IHDDict> listDoctor)
        {
            // Failure default for the group doctor list.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // The caller's List<IHDDict> is passed by ref and may be replaced by the
                        // service's result.
                        l_nResult = l_clsInstance.GetReckoningGroupDoctor(ref listDoctor);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetMedicalPayWayByPatID");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }
        #endregion

        #region 根据组号获取各科会诊或保存人员

        /// <summary>
        /// 根据组号获取各科会诊或保存人员
        /// </summary>
        /// <param name="listDoctor">会诊人员列表</param>
        /// <returns>=0成功， <0出错</returns>
        public int GetReckoningMemberDoctor(string strGroupCode, ref List<IHDDict> listDoctor)
        {
            // Failure default for the member doctor list.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Forwards the group code with no check and fills the doctor list through
                        // ref.
                        l_nResult = l_clsInstance.GetReckoningMemberDoctor(strGroupCode, ref listDoctor);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetMedicalPayWayByPatID");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }
        #endregion

        #region 查询病人当前所在的会诊项目
        /// <summary>
        /// 查询病人当前所在的会诊项目
        /// </summary>
        /// <param name="strEmpNo">工号</param>
        /// <param name="strUserName">员工姓名</param>
        /// <param name="ihdRecoroinUser">保存人员列表按组区分</param>
        /// <returns>0 成功；其它失败</returns>
        public int SearchReckoningGroup(string strEmpNo, string strUserName, ref IHDRecockoningUser ihdRecoroinUser)
        {
            // Failure default for the group search.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Employee number and user name are forwarded, and the grouped result is
                        // written into the ref entity.
                        l_nResult = l_clsInstance.SearchReckoningGroup(strEmpNo, strUserName, ref ihdRecoroinUser);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetMedicalPayWayByPatID");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }
        #endregion

        #region 提交会诊人员组所关联的病人
        /// <summary>
        /// 提交会诊人员组所关联的病人
        /// </summary>
        /// <param name="strPatientId">病人ID</param>
        /// <param name="nVisitID">病人住院次</param>
        /// <param name="strOperator">操作者信息</param>
        /// <param name="strWardCode">病房</param>
        /// <param name="strGroupCode">组编号</param>
        /// <param name="strEmpNo">会诊人员初始化工号</param>
        /// <param name="strDoctorIncharge">医生的6位</param>
        /// <returns>0 成功；其它失败</returns>
        public int SaveRockoningLog(string strPatientId, int nVisitID, string strOperator, string strWardCode, string strGroupCode, string strEmpNo
                                    , string strDoctorIncharge)
        {
            // Failure default for saving the group-patient link.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // All seven values are sent by value; only the status comes back.
                        l_nResult = l_clsInstance.SaveRockoningLog(strPatientId, nVisitID, strOperator, strWardCode, strGroupCode, strEmpNo, strDoctorIncharge);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // A retry resends the same link record.
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDPatient.CIHDPatientInfo.GetMedicalPayWayByPatID");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        #region 医疗视图 Marco3.0_6 病人查询之查询病人基本信息

        /// <summary>
        /// 医疗视图 Marco3.0 病人查询之查询病人基本信息(2012-11-8)
        /// </summary>
        /// <param name="clsPatBasicQry">查询条件</param>
        /// <param name="clslListPatBasicInfoForMdeViewer">病人基本信息</param>
        /// <returns>0成功, >0失败</returns>
        public int GetPatBasicInfoForMedViewer(IHDPatBasicQry clsPatBasicQry, ref IHDPatBasicInfoForMdeViewerList clslListPatBasicInfoForMdeViewer)
        {
            // Failure default for the medical-viewer basic info query.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                // Receives the page count from the paging operation and then discards it.
                int l_nPageCount = 0;
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Uses the same fixed 1, 1, 1 paging arguments as the short
                        // GetPatBasicInfo, against the viewer-specific operation.
                        l_nResult = l_clsInstance.GetPatBasicInfoForMedViewer(1, 1, 1, ref l_nPageCount, clsPatBasicQry, ref clslListPatBasicInfoForMdeViewer);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDAct.CIHDRemind.GetPatBasicInfoForMedViewer");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(l_clsInstance);
            }
        }

        #endregion

        #region 医疗视图 Marco3.0_7 病人查询之获取病人基本信息(带分页功能)

        /// <summary>
        /// 医疗视图 Marco3.0 病人查询之获取病人基本信息(带分页功能) (2012-11-8)
        /// </summary>
        ///  <param name="nPageIndex">开始页</param>
        /// <param name="nPageSize">每页显示数</param>
        /// <param name="nRecordCount">记录总数</param>
        /// <param name="nPageCount">页总数</param>
        /// <param name="clsPatBasicQry">查询条件</param>
        /// <param name="clslListPatBasicInfoForMdeViewer">病人基本信息</param>
        /// <returns>0成功, >0失败</returns>
        public int GetPatBasicInfoForMedViewer(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, IHDPatBasicQry clsPatBasicQry, ref IHDPatBasicInfoForMdeViewerList clslListPatBasicInfoForMdeViewer)
        {
            // Failure default for the paging viewer query.
            int l_nResult = 1;
            PatientInfoServiceClient l_clsInstance = GetInstance();
            try
            {
                StartSW();
                for (int nTimes = 0; nTimes < clsSettings.nConnectCount; nTimes++)
                {
                    try
                    {
                        // Forwards the caller's paging values unchanged, and nPageCount is filled
                        // by the service through ref.
                        l_nResult = l_clsInstance.GetPatBasicInfoForMedViewer(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatBasicQry, ref clslListPatBasicInfoForMdeViewer);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, nTimes);
                    }

                }
                StopSW("IHDAct.CIHDRemind.GetPatBasicInfoForMedViewer");
                return l_nResult;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Last method follows the same cleanup rule: the client is closed on every path.
                CloseClient(l_clsInstance);
            }
        }


        #endregion
        #endregion
    }
}
