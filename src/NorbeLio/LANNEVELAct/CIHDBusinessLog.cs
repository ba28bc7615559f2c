/*
 * Records the start and failure of business operations through a log web service, keeping the
 * current operation's state on the shared user session. BeginBusiness reads the database date from
 * a dictionary service, builds a client ID from session fields and that date, stores both on the
 * session, increments the session's dealing number and saves a master log with result 0.
 * EndBusiness(bool) with false updates that saved record to result 1 by client ID, so
 * BeginBusiness must run first for the update to happen; both EndBusiness overloads then clear the
 * session fields. Each service call is retried up to clsSettings.nConnectCount times through
 * AgainConnect.
 */
using System;
using EMRS.DataModel;

using System.ServiceModel.Channels;
using System.ServiceModel;
namespace NorbeLio.LANNEVELAct
{
    /// <summary>
    /// 日志记录WebServices调用接口
    /// </summary>
    public class CIHDBusinessLog : CIHDBase
    {
        /// <summary>
        /// Passes an empty config path to the base.
        /// </summary>
        public CIHDBusinessLog(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }
        public CIHDBusinessLog(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        private void InitClass()
        {
        }

        private void InitCredentials()
        {
        }

        private void InitSoapHeader()
        {
        }

        private void InitDictSoapHeader()
        {
        }

        private BusinessLogServiceClient GetInstance(bool bIsInitDictSoap)
        {
            // InitClass and InitCredentials here have empty bodies, so these calls do nothing
            // before the client is created.
            InitClass();
            InitCredentials();
                   
            BusinessLogServiceClient clsBusinessLog = new BusinessLogServiceClient();
            if (bIsInitDictSoap)
            {
                // InitDictSoapHeader also has an empty body, so the flag currently changes
                // nothing.
                InitDictSoapHeader();
            }
            // Binds the thread's ambient OperationContext to this client's channel before header
            // setup, so headers added through OperationContext.Current go with this client's
            // calls.
            OperationContext.Current = new OperationContext(clsBusinessLog.InnerChannel);
            // The base qualifier is needed because this class declares its own empty private
            // InitSoapHeader, which an unqualified call would bind to.
            base.InitSoapHeader();
            return clsBusinessLog;
        }

        private string GetClientID(DateTime dtDBSysDate)
        {
            string strClientID;
            BusinessLogServiceClient clsBusinessLog = new BusinessLogServiceClient();
            DictAdminServiceClient clsDictAdmin = new DictAdminServiceClient();

            try
            {
                // Fixed-width fields: user "7" becomes "   7" (width 4), computer "PC01" becomes "
                // PC01" (width 10), then yyyyMMdd, the session number unchanged, and nDealingNo 26
                // as "0001A"; PadLeft never truncates, so longer IDs lengthen the result.
                strClientID = clsUserSession.strUserID.PadLeft(4, ' ') +
                              clsUserSession.strComputerID.PadLeft(10, ' ') +
                              dtDBSysDate.Date.ToString("yyyyMMdd") +
                              clsUserSession.strSessionNo +
                              clsUserSession.nDealingNo.ToString("X5");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBusinessLog);
                CloseClient(clsDictAdmin);
            }

            return strClientID;
        }

        /// <summary>
        /// 开始事件
        /// </summary>
        /// <param name="nBusinessOperate">操作</param>
        /// <param name="strPatientID">病人编号</param>
        /// <returns>执行结果</returns>
        public int BeginBusiness(int nBusinessOperate, string strPatientID)
        {
            // Returned unchanged if no save attempt returns, for example when nConnectCount is 0.
            int nResult = 1;
            BusinessLogServiceClient clsBusinessLog = GetInstance(true);
            DictAdminServiceClient clsDictAdmin = new DictAdminServiceClient();

            try
            {
                clsUserSession.nBusinessOperate = nBusinessOperate;

                DateTime dtDBSysDate = new DateTime();
                // If no attempt succeeds without throwing, dtDBSysDate keeps its default of
                // 0001-01-01, which then goes into the client ID.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        clsDictAdmin.GetDBSysDate(out dtDBSysDate);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }

                // The ID is built with the current dealing number, which is only incremented
                // afterwards, so the next BeginBusiness in this session gets a different suffix.
                clsUserSession.strClientID = GetClientID(dtDBSysDate);
                clsUserSession.dtAtDate = dtDBSysDate;
                clsUserSession.nDealingNo += 1;
                clsUserSession.strPatientID = strPatientID;

                IHDBusinessEventMasterLog clsMasterLog = new IHDBusinessEventMasterLog();
                clsMasterLog.nBusinessMasterType = nBusinessOperate;
                clsMasterLog.strClientID = clsUserSession.strClientID;
                clsMasterLog.strComputerID = clsUserSession.strComputerID;
                clsMasterLog.strUserID = clsUserSession.strUserID;
                // Result 0 is the starting state; only EndBusiness(false) changes it, to 1.
                clsMasterLog.nBusinessResult = 0;

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nResult = clsBusinessLog.SaveDNALog(clsMasterLog);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBusinessLog);
                CloseClient(clsDictAdmin);
            }

            return nResult;
        }

        /// <summary>
        /// 结束业务事件置为成功
        /// </summary>
        /// <returns>执行结果</returns>
        public int EndBusiness()
        {
            // No service call is made, so the saved record keeps result 0.
            int nResult = 0;

            clsUserSession.nBusinessOperate = null;
            clsUserSession.dtAtDate = null;
            clsUserSession.strPatientID = null;
            clsUserSession.strClientID = null;

            return nResult;
        }

        /// <summary>
        /// 结束业务事件置为失败或成功
        /// </summary>
        /// <param name="bSucceed">是否成功</param>
        /// <returns>执行结果</returns>
        public int EndBusiness(bool bSucceed)
        {
            int nResult = 0;

            if (!bSucceed)
            {
                // A null client ID means no BeginBusiness ran since the last EndBusiness, so there
                // is no record to mark.
                if (clsUserSession.strClientID != null)
                {
                    BusinessLogServiceClient clsBusinessLog = GetInstance(false);

                    for (int i = 0; i < clsSettings.nConnectCount; i++)
                    {
                        try
                        {
                            // Marks the record saved by BeginBusiness as failed, matched by the
                            // client ID stored on the session.
                            nResult = clsBusinessLog.UpdateResultByClientId(clsUserSession.strClientID, 1);
                            break;
                        }
                        catch (Exception eSubErr)
                        {
                            AgainConnect(eSubErr, i);
                        }
                    }

                    CloseClient(clsBusinessLog);
                }
            }

            // Cleared whatever the outcome, so a later EndBusiness(false) cannot mark this record
            // again.
            clsUserSession.nBusinessOperate = null;
            clsUserSession.dtAtDate = null;
            clsUserSession.strPatientID = null;
            clsUserSession.strClientID = null;

            return nResult;
        }
    }
}
