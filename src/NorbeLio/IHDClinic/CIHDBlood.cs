/*
 * Client-side wrapper for the blood-transfusion web service. Each public method follows the same
 * sequence: GetInstance builds a fresh BloodServiceClient and points OperationContext.Current at
 * its channel, StartSW runs, one service operation is called, StopSW is given a label, and
 * CloseClient runs in a finally block. Any exception raised inside the try is passed to
 * AddErrorLog and rethrown as a new CIHDWSException that carries only the original message. Some
 * methods retry the call up to clsSettings.nConnectCount times through AgainConnect, while others
 * call the service once. Integer results come straight from the service, and ref arguments are
 * handed back to the caller.
 */
using System;
using System.ServiceModel;

using EMRS.DataModel;

namespace NorbeLio.IHDClinic
{
    public class CIHDBlood : CIHDBase
    {
        /// <summary>
        /// Passes string.Empty as the configuration path, so this overload differs from the next
        /// one only in that argument to CIHDBase.
        /// </summary>
        public CIHDBlood(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        public CIHDBlood(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        private void InitClass()
        { 
        
        }
               
        /// <summary>
        /// Each public method calls this once, so no client or channel is shared between calls. The
        /// caller owns the returned client and must release it through CloseClient.
        /// </summary>
        private BloodServiceClient GetInstance()
        {
            // The parameterless ClientBase constructor takes its endpoint from the application
            // configuration, so a missing or ambiguous endpoint entry makes this line throw.
            BloodServiceClient client = new BloodServiceClient();
            // OperationContext.Current is per-thread in WCF. Replacing it with a context built on
            // this client's InnerChannel means message headers added through
            // OperationContext.Current go out with calls on this channel. Any context that was
            // already on the thread is overwritten.
            OperationContext.Current = new OperationContext(client.InnerChannel);
            // Runs only after the context replacement above, so anything it reads through
            // OperationContext.Current refers to the new client's channel.
            InitSoapHeader();
            return client;
        }

        /// <summary>
        /// 获取输血申请单
        /// </summary>
        /// <param name="strApplyNum">申请单号</param>
        /// <param name="clsPatBloodApply">输血申请单数据结构</param>
        /// <returns>0正确执行，1错误</returns>
        public int GetPatBloodApply(string strApplyNum, ref IHDPatBloodApply clsPatBloodApply)
        {
            // Starts at the error value 1. If every retry attempt fails without throwing, or
            // nConnectCount is zero or negative, the loop never assigns a result and the method
            // returns 1.
            int retVal = 1;
            // Created before the try block, so an exception from GetInstance skips AddErrorLog,
            // the CIHDWSException wrapping and CloseClient alike.
            BloodServiceClient client = GetInstance();

            // Everything in this block, including CIHDWSException thrown by local checks in other
            // methods, ends in the outer catch. There it is logged and replaced by a new
            // CIHDWSException built from e.Message alone, so the original exception type and stack
            // trace do not travel further.
            try
            {
                StartSW();
                // Example: with nConnectCount = 3, a first call that throws leads to
                // AgainConnect(e, 0), and a second call that succeeds hits break. That makes two
                // service calls and leaves retVal as the service's answer.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Because the argument is passed by ref, the caller's variable receives
                        // the object the service returns for it, and a later attempt sends
                        // whatever the previous attempt left there.
                        retVal = client.GetPatBloodApply(strApplyNum, ref clsPatBloodApply);
                        // Leaves the loop on the first attempt that returns without throwing,
                        // whatever integer the service returned.
                        break;
                    }
                    catch (Exception e)
                    {
                        // Receives the attempt index i, starting at 0. If it throws, the outer
                        // catch logs and wraps that exception. If it returns normally, the loop
                        // moves to the next attempt.
                        AgainConnect(e, i);
                    }
                }
                // Reached only when no exception escapes the loop, so failed or thrown calls are
                // never passed to StopSW.
                StopSW("IHDClinic.CIHDBlood.GetPatBloodApply");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                // Runs on success, on the rethrow path and after the retry loop ends, so every
                // client built by GetInstance inside these methods is passed back to CloseClient.
                CloseClient(client);
            }

            // Returns the service's own result code. The summary above documents 0 as success and
            // 1 as error.
            return retVal;
        }

        /// <summary>
        /// 获取输血用血量
        /// </summary>
        /// <param name="strApplyNum">申请单号</param>
        /// <param name="clsListPatBloodCapacity">输血用血量集合</param>
        /// <returns>0正确执行，1错误</returns>
        public int GetPatBloodCapacity(string strApplyNum, ref IHDPatBloodCapacityList clsListPatBloodCapacity)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();

            try
            {
                StartSW();
                // Called once without the retry loop, so the first communication failure goes
                // directly to the outer catch.
                retVal = client.GetPatBloodCapacity(strApplyNum, ref clsListPatBloodCapacity);
                StopSW("IHDClinic.CIHDBlood.GetPatBloodCapacity");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 修改打印时间，打印人员和打印机
        /// </summary>
        /// <param name="clsPatBloodApply">输血申请单数据结构</param>
        /// <returns>0正确执行，1错误</returns>
        public int UpdatePatBloodApply(IHDPatBloodApply clsPatBloodApply)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Uses the same retry loop as GetPatBloodApply. The argument is passed by
                        // value here, so the service's changes to it are not returned to the
                        // caller.
                        retVal = client.UpdatePatBloodApply(clsPatBloodApply);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDBlood.UpdatePatBloodApply");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 插入输血申请单(输血申请单单号在A库获取，发布后输血申请单表有更新触发器)
        /// </summary>
        /// <param name="clsPatBloodApply">输血申请单数据结构</param>
        /// <returns>0正确执行，1错误</returns>
        public int InsertPatBloodApply(IHDPatBloodApply clsPatBloodApply)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Retried in the same way as the other looped calls, up to nConnectCount
                        // attempts, and stops at the first call that returns without throwing.
                        retVal = client.InsertPatBloodApply(clsPatBloodApply);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDBlood.InsertPatBloodApply");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 插入输血用血量记录
        /// </summary>
        /// <param name="clsListPatBloodCapacity">输血用血量集合</param>
        /// <returns>0正确执行，1错误</returns>
        public int InsertPatBloodCapacity(IHDPatBloodCapacityList clsListPatBloodCapacity)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();

            try
            {
                // A null list throws before StartSW and before any service call. Because the throw
                // sits inside the try, the outer catch still logs it and rethrows a new
                // CIHDWSException with the same message.
                if (clsListPatBloodCapacity == null) throw new CIHDWSException("clsListPatBloodCapacity不允许为NULL");

                StartSW();
                retVal = client.InsertPatBloodCapacity(clsListPatBloodCapacity);
                StopSW("IHDClinic.CIHDBlood.InsertPatBloodCapacity");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 获取输血检查记录集合
        /// </summary>
        /// <param name="clsBloodTestQry">输血申请输血检查查询条件</param>
        /// <param name="clsListBloodTest">输血申请输血检查集合</param>
        /// <returns>0正确执行，1错误</returns>
        public int GetPatBloodTestAllList(IHDBloodTestQry clsBloodTestQry, ref IHDPatBloodTestList clsListBloodTest)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();
            try
            {
                StartSW();
                // The query object is sent as is, and the result list replaces the caller's
                // clsListBloodTest through ref. The call runs once, with no retry.
                retVal = client.GetPatBloodTestAllList(clsBloodTestQry, ref clsListBloodTest);
                StopSW("IHDClinic.CIHDBlood.GetPatBloodTestAllList");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 插入输血检查记录
        /// </summary>
        /// <param name="clsListPatBloodTest">输血申请输血检查集合</param>
        /// <returns>0正确执行，1错误</returns>
        public int InsertPatBloodTest(IHDPatBloodTestList clsListPatBloodTest)
        {
            int retVal = 1;
            
            BloodServiceClient client = GetInstance();
            try
            {
                // Null is rejected locally, but an empty list is still sent to the service.
                if (clsListPatBloodTest == null) throw new CIHDWSException("clsListPatBloodTest不允许为NULL");
                StartSW();
                retVal = client.InsertPatBloodTest(clsListPatBloodTest);
                StopSW("IHDClinic.CIHDBlood.InsertPatBloodTest");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 获取输血申请单基础数据(显示申请单时及血液类型成分生化检验显示用)
        /// </summary>
        /// <param name="strPatID">病人ID</param>
        /// <param name="clsListBasicPatBloodApply">集合</param>
        /// <returns>0：正确。-1：数据库连接失败.1：错误</returns>
        public int GetBasicPatBloodApply(string strPatID, ref IHDBasicPatBloodApplyList clsListBasicPatBloodApply)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();
            try
            {
                StartSW();
                // Per the summary, the service may also return -1 here, and that value is passed
                // through unchanged because retVal is simply overwritten.
                retVal = client.GetBasicPatBloodApply(strPatID, ref clsListBasicPatBloodApply);
                StopSW("IHDClinic.CIHDBlood.GetBasicPatBloodApply");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 删除输血用血量记录
        /// </summary>
        /// <param name="strApplyNum">申请单号</param>
        /// <returns>0正确执行，1错误</returns>
        public int DeletePatBloodCapacity(string strApplyNum)
        {
            int retVal = 1;
            
            BloodServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Removes capacity rows by application number only, and runs inside the
                        // same retry loop as the other looped calls.
                        retVal = client.DeletePatBloodCapacity(strApplyNum);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDBlood.DeletePatBloodCapacity");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 修改输血检查记录
        /// </summary>
        /// <param name="strApplyNum">输血申请单号</param>
        /// <param name="clsListPatBloodTest">输血申请输血检查集合</param>
        /// <returns>0正确执行，1错误</returns>
        public int UpdatePatBloodTest(string strApplyNum, IHDPatBloodTestList clsListPatBloodTest)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();
            try
            {
                // Only the list is checked here, and strApplyNum reaches the service even when it
                // is null or empty.
                if (clsListPatBloodTest == null) throw new CIHDWSException("clsListPatBloodTest不允许为NULL");
                StartSW();
                retVal = client.UpdatePatBloodTest(strApplyNum, clsListPatBloodTest);
                StopSW("IHDClinic.CIHDBlood.UpdatePatBloodTest");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 申请单增加时从PIMS_OR.MESSAGE表获取的最新的申请单号
        /// </summary>
        /// <param name="strApplyNum">申请单号</param>
        /// <returns>0正确执行，1错误</returns>
        public int FetchNewBloodApplyNum(ref string strApplyNum)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();
            
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The new application number comes back through the ref string. If every
                        // attempt fails without throwing, strApplyNum keeps the value the caller
                        // passed in.
                        retVal = client.FetchNewBloodApplyNum(ref strApplyNum);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDBlood.FetchNewBloodApplyNum");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 获取报告单申请单输血单信息
        /// </summary>
        /// <param name="strPatID">病人id</param>
        /// <param name="nVisitID">就诊id</param>
        /// <param name="clsBloodTransfusion">报告单申请单输血单数据结构</param>
        /// <returns>0正确执行，1错误</returns>
        public int GetBloodTransfusion(string strPatID, int nVisitID, ref IHDBloodTransfusion clsBloodTransfusion)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Patient ID and visit number together identify the record, and the
                        // service's answer replaces clsBloodTransfusion through ref.
                        retVal = client.GetBloodTransfusion(strPatID, nVisitID, ref clsBloodTransfusion);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDBlood.GetBloodTransfusion");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 删除报告单申请单输血单信息
        /// </summary>
        /// <param name="strPatientID">病人id</param>
        /// <param name="nVisitID">就诊id</param>
        public int DeleteBloodTransfusion(string strPatientID, int nVisitID)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Uses the same key pair as GetBloodTransfusion, patient ID plus visit
                        // number, and is retried on the same terms.
                        retVal = client.DeleteBloodTransfusion(strPatientID, nVisitID);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDBlood.DeleteBloodTransfusion");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 插入报告单申请单输血单信息
        /// </summary>
        /// <param name="clsBloodTransfusion">报告单申请单输血单数据结构</param>
        public int InsertBloodTransfusion(IHDBloodTransfusion clsBloodTransfusion)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The object is passed by value, so any key the service assigns is not
                        // copied back into clsBloodTransfusion.
                        retVal = client.InsertBloodTransfusion(clsBloodTransfusion);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDBlood.InsertBloodTransfusion");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 申请单新增定义方法，确保同时操作主表和子表，要么同时操作成功，要么都不成功
        /// </summary>
        /// <param name="clsPatBloodApply">输血申请单数据</param>
        /// <param name="clsListPatBloodCapacity">输血用血量表数据</param>
        /// <param name="clsListPatBloodTest">输血检查表数据</param>
        public int CreatePatBloodApply(IHDPatBloodApply clsPatBloodApply,
            IHDPatBloodCapacityList clsListPatBloodCapacity, IHDPatBloodTestList clsListPatBloodTest)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();

            try
            {
                // StartSW runs before the null checks below, so a null argument throws after
                // StartSW without reaching StopSW.
                StartSW();

                // Both child lists must be non-null, but clsPatBloodApply itself reaches the
                // service without a local check.
                if (clsListPatBloodCapacity == null) throw new CIHDWSException("clsListPatBloodCapacity不能为NULL");

                if (clsListPatBloodTest == null) throw new CIHDWSException("clsListPatBloodTest不能为NULL");

                // The application and both child lists go to the service in a single call with no
                // retry loop, so the main record and its child tables are all handled by one
                // service call.
                retVal = client.CreatePatBloodApply(clsPatBloodApply, clsListPatBloodCapacity, clsListPatBloodTest);

                StopSW("IHDClinic.CIHDBlood.InsertPatBloodApply");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 修改血单信息
        /// </summary>
        /// <param name="clsPatBloodApply">输血申请单</param>
        /// <param name="clsListPatBloodCapacity">输血用血量表</param>
        /// <param name="clsListPatBloodTest">输血检查表</param>
        public int UpdatePatBloodApplyInfo(IHDPatBloodApply clsPatBloodApply,
            IHDPatBloodCapacityList clsListPatBloodCapacity, IHDPatBloodTestList clsListPatBloodTest)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();

            try
            {
                // The order here is the same as in CreatePatBloodApply: StartSW first, then both
                // null checks, then one service call.
                StartSW();

                if (clsListPatBloodCapacity == null) throw new CIHDWSException("clsListPatBloodCapacity不能为NULL");

                if (clsListPatBloodTest == null) throw new CIHDWSException("clsListPatBloodTest不能为NULL");

                // Sends the application and both child lists in one call, which the service
                // handles as a single update of the main record and its child lists.
                retVal = client.UpdatePatBloodApplyInfo(clsPatBloodApply, clsListPatBloodCapacity, clsListPatBloodTest);

                StopSW("IHDClinic.CIHDBlood.UpdatePatBloodApply");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 搜索配血信息
        /// </summary>
        /// <param name="strPatientID">病人ID</param>
        /// <param name="clsBloodMatchInfoList">配血信息集合</param>
        public int SearchBloodMatchInfo(string strPatientID, ref IHDBloodMatchInfoList clsBloodMatchInfoList)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();
            try
            {
                StartSW();
                // Single call with no retry, and the match list returned by the service replaces
                // the caller's clsBloodMatchInfoList.
                retVal = client.SearchBloodMatchInfo(strPatientID, ref clsBloodMatchInfoList);
                StopSW("IHDClinic.CIHDBlood.SearchBloodMatchInfo");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            return retVal;
        }

        /// <summary>
        /// 查询领血记录
        /// </summary>
        public int SearchBloodRecInfo(string strPatientID, ref IHDBloodRecInfoList clsBloodRecInfoList)
        {
            int retVal = 1;
            BloodServiceClient client = GetInstance();
            try
            {
                StartSW();
                // Works like SearchBloodMatchInfo with a different result list, and is called once
                // keyed by patient ID.
                retVal = client.SearchBloodRecInfo(strPatientID, ref clsBloodRecInfoList);
                StopSW("IHDClinic.CIHDBlood.SearchBloodRecInfo");
            }
            catch (Exception e)
            {
                // 异常日志
                AddErrorLog(e);

                // 相应去掉异常
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(client);
            }

            // As in the other methods, the value returned is the service's integer or the initial
            // 1, and failures surface only as CIHDWSException.
            return retVal;
        }
    }
}
