/*
 * Client-side wrapper over the patient statistics service. Each public method creates a fresh
 * StatInfoServiceClient through GetInstance and calls one statistics operation in a retry loop
 * bounded by clsSettings.nConnectCount. It returns the service's integer result, with counts or
 * lists handed back through ref parameters. StartSW and StopSW bracket the loop, and StopSW is
 * skipped when an exception escapes. Escaping exceptions are logged, rethrown as CIHDWSException
 * carrying only the message, and the client is passed to CloseClient in finally whether the call
 * succeeds or not.
 */
using System;
using EMRS.DataModel;
using NorbeLio.IHDStatInfo;
using System.ServiceModel;
using NorbeLio.Service;

namespace NorbeLio.IHDPatient
{
    public class CIHDStatInfo : CIHDBase
    {
        public CIHDStatInfo(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        public CIHDStatInfo(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        private void InitClass()
        {
        }

        private void InitCredentials()
        {
        }

        private StatInfoServiceClient GetInstance()
        {
            // Sets the thread's current OperationContext to one over this client's channel before
            // InitSoapHeader, replacing whatever context was current.
            StatInfoServiceClient client = new StatInfoServiceClient();
            OperationContext.Current = new System.ServiceModel.OperationContext(client.InnerChannel);
            InitSoapHeader();
            return client;
        }

        /// <summary>
        /// 按出院条件查询病人列表信息
        /// </summary>
        /// <param name="strWardCode">病区</param>        
        /// <param name="dtDischargeDateTimeFrom">出院日期开始时间</param>
        /// <param name="dtDischargeDateTimeTo">出院日期截止时间</param>
        /// <param name="clsListOutPatInfo">病人列表信息</param>       
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetOutPatList(string strWardCode, DateTime dtDischargeDateTimeFrom, DateTime dtDischargeDateTimeTo, ref IHDOutPatList clsListOutPatInfo)
        {
            // Returned as 1 if no attempt completes, for example with nConnectCount = 0.
            int nRet = 1;
            StatInfoServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The discharge range is passed through unchecked, so a From later than To
                        // is sent as is; clsListOutPatInfo is ref and replaced by the service's
                        // list.
                        nRet = client.GetOutPatList(strWardCode, dtDischargeDateTimeFrom, dtDischargeDateTimeTo, ref clsListOutPatInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDStatInfo.GetOutPatList");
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
            return nRet;
        }

        /// <summary>
        /// 按病人状态统计病人数
        /// </summary>
        /// <param name="strWardCode">病区</param>
        /// <param name="strDeptCode">科室</param>
        /// <param name="ePatCondition">病人状态</param>
        /// <param name="nPatCnt">病人数</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetPatCntByCondition(string strWardCode, string strDeptCode, IHDEnumPatientStatus ePatCondition, ref int nPatCnt)
        {
            int nRet = 1;
            StatInfoServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nPatCnt is ref: the caller's value goes out with the request and the
                        // count in the reply replaces it. The return value is the status code, not
                        // the count.
                        nRet = client.GetPatCntByCondition(strWardCode, strDeptCode, ePatCondition, ref nPatCnt);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // If AgainConnect returns, the next attempt resends the same ward,
                        // department and status; if it throws, the outer catch logs and wraps.
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDStatInfo.GetPatCntByCondition");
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
            return nRet;
        }

        /// <summary>
        /// 统计病人动作信息(入院、出院、手术、转科等)
        /// </summary>
        /// <param name="clsADTLogQry">日志查询条件</param>
        /// <param name="clsListADTCount">动作链表</param>
        /// <returns></returns>
        public int GetPatADTCntByAction(IHDADTLogQry clsADTLogQry, ref IHDADTCountList clsListADTCount)
        {
            int nRet = 1;
            StatInfoServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The same query object is sent on each retry; clsListADTCount comes back
                        // through ref.
                        nRet = client.GetPatADTCntByAction(clsADTLogQry, ref clsListADTCount);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDPatient.CIHDStatInfo.GetPatADTCntByAction");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs on every path, so the client opened in GetInstance is handed to
                // CloseClient.
                CloseClient(client);
            }
            return nRet;
        }
    }
}
