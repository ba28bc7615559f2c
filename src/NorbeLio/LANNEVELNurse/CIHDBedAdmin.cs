/*
 * Wraps a bed administration web service for ward bed lists, bed counts, bed changes and nurse and
 * doctor login data. Every public method follows one pattern: GetInstance creates a client, binds
 * OperationContext to its channel and sets the SOAP headers; StartSW and StopSW bracket the call
 * with a label; the call is retried up to clsSettings.nConnectCount times through AgainConnect;
 * any exception that escapes is logged by AddErrorLog and rethrown as CIHDWSException with the
 * same message; and the client is closed in finally. ref parameters are passed straight through to
 * the proxy, so results land in the caller's variables. The int returned is the service's result,
 * or 1 when no attempt returned one.
 */
using System;
using EMRS.DataModel;

using System.ServiceModel.Channels;
using System.ServiceModel;
namespace NorbeLio.LANNEVELNurse
{
    /// <summary>
    /// 病床信息管理WebService接口
    /// </summary>
    public class CIHDBedAdmin : CIHDBase
    {
        /// <summary>
        /// Passes an empty config path to the base.
        /// </summary>
        public CIHDBedAdmin(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }
        public CIHDBedAdmin(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        private void InitClass()
        {
        }

        private void InitCredentials()
        {
        }

        /// <summary>
        /// Each public call gets a fresh client, closed again in that call's finally block, so no
        /// client outlives one operation.
        /// </summary>
        private BedAdminServiceClient GetInstance()
        {            
            BedAdminServiceClient clsBedAdmin = new BedAdminServiceClient();
            // OperationContext.Current is per thread, so this replaces any context set by an
            // earlier call on the same thread and ties headers to this client's channel.
            OperationContext.Current = new OperationContext(clsBedAdmin.InnerChannel);
            // This class declares no InitSoapHeader of its own, so the unqualified call binds to
            // the inherited one.
            InitSoapHeader();
            return clsBedAdmin;
        }

        /// <summary>
        /// 获得病床信息列表
        /// </summary>
        /// <param name="strWardCode">科室代码</param>
        /// <param name="clsListBedPatInfo">病床信息列表</param>
        /// <returns>执行结果</returns>
        public int GetBedPatInfoList(string strWardCode, ref IHDBedPatInfoList clsListBedPatInfo)
        {
            // Stays 1 if the loop body never completes, for example when nConnectCount is 0.
            int nResult = 1;
            BedAdminServiceClient clsBedAdmin = GetInstance();

            try
            {
                // StopSW is only reached when the loop ends without an exception escaping, so
                // failed calls leave no timing entry.
                StartSW();
                // break exits on the first successful call; on failure AgainConnect receives the
                // attempt index i, starting at 0.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Because the list is passed by ref, the caller's variable is replaced
                        // with whatever the proxy writes back.
                        nResult = clsBedAdmin.GetBedPatInfoList(strWardCode, ref clsListBedPatInfo);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.GetBedPatInfoList");
            }
            catch (Exception eErr)
            {
                // The message is kept but the original exception type and stack are not carried
                // into CIHDWSException.
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                // Runs on success and on failure, so the client is closed even when the rethrow
                // above leaves the method.
                CloseClient(clsBedAdmin);
            }

            return nResult;
        }

        /// <summary> 
        /// 获取病区护理级别病人数 床位数 占用单元数等总计
        /// </summary>
        /// <param name="clsBedInfoQry">病床信息查询条件</param>
        /// <param name="nBedCnt">病区数据</param>
        /// <returns>执行结果</returns>
        public int GetBedCount(IHDBedInfoQry clsBedInfoQry, ref int nBedCnt)
        {
            int nResult = 1;

            BedAdminServiceClient clsBedAdmin = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nBedCnt is passed by ref; if no attempt succeeds it keeps the caller's
                        // value.
                        nResult = clsBedAdmin.GetBedCount(clsBedInfoQry, ref nBedCnt);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.GetBedCount");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBedAdmin);
            }

            return nResult;
        }

        /// <summary>
        /// 根据指定条件查询病床信息 
        /// </summary>
        /// <param name="clsBedInfoQry">病床信息查询条件</param>
        /// <param name="clsListBedInfo">病床信息列表</param>
        /// <returns>执行结果</returns>
        public int SearchBedInfoList(IHDBedInfoQry clsBedInfoQry, ref IHDBedInfoList clsListBedInfo)
        {
            int nResult = 1;
            BedAdminServiceClient clsBedAdmin = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The query object goes to the service as given, and the ref list receives
                        // the matching beds.
                        nResult = clsBedAdmin.SearchBedInfoList(clsBedInfoQry, ref clsListBedInfo);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.SearchBedInfoList");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBedAdmin);
            }

            return nResult;
        }

        /// <summary>
        /// 修改病床信息
        /// </summary>
        /// <param name="clsBedInfo">病床信息</param>
        /// <returns>执行结果</returns>
        public int UpdateBedInfo(IHDBedInfo clsBedInfo)
        {
            int nResult = 1;
            BedAdminServiceClient clsBedAdmin = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // A single bed record is sent; the service's int result is returned
                        // unchanged.
                        nResult = clsBedAdmin.UpdateBedInfo(clsBedInfo);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.UpdateBedInfo");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBedAdmin);
            }

            return nResult;
        }

        /// <summary>
        /// 增加床位
        /// </summary>
        /// <param name="clsBedInfo">病床信息</param>
        /// <returns>执行结果</returns>
        public int InsertBed(IHDBedInfo clsBedInfo)
        {
            int nResult = 1;
            BedAdminServiceClient clsBedAdmin = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Same retry and wrap pattern as UpdateBedInfo, applied to adding a bed.
                        nResult = clsBedAdmin.InsertBed(clsBedInfo);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.InsertBed");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBedAdmin);
            }
            return nResult;
        }

        /// <summary>
        /// 删除病床
        /// </summary>
        /// <param name="clsBedInfo">病床信息</param>
        /// <returns>执行结果</returns>
        public int DeleteBed(IHDBedInfo clsBedInfo)
        {
            int nResult = 1;
            BedAdminServiceClient clsBedAdmin = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Same pattern for removing a bed described by clsBedInfo.
                        nResult = clsBedAdmin.DeleteBed(clsBedInfo);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.DeleteBed");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBedAdmin);
            }
            return nResult;
        }

        /// <summary>
        /// 换床
        /// </summary>
        /// <param name="clsListChanegBed">换床列表</param>
        /// <returns>执行结果</returns>
        public int ChangeBed(IHDChangeBedList clsListChanegBed)
        {
            int nResult = 1;
            BedAdminServiceClient clsBedAdmin = GetInstance();
            try
            {
                // Thrown inside the try, so it is caught below, logged by AddErrorLog and rethrown
                // as a new CIHDWSException with this same message; no service call or timing
                // happens.
                if (clsListChanegBed == null) throw new CIHDWSException("clsListChanegBed不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The whole change list goes in one call, so each retry resends every
                        // entry.
                        nResult = clsBedAdmin.ChangeBed(clsListChanegBed);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.ChangeBed");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBedAdmin);
            }
            return nResult;
        }

        /// <summary> 
        /// 根据指定条件查询病床病人数
        /// </summary>
        /// <param name="clsBedInfoQry">病床信息查询条件</param>
        /// <param name="nBedCnt">病床病人数</param>
        /// <returns>执行结果</returns>
        public int GetBedPatCount(IHDBedInfoQry clsBedInfoQry, ref int nBedCnt)
        {
            int nResult = 1;
            BedAdminServiceClient clsBedAdmin = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Counts patients rather than beds but uses the same query type and ref
                        // pattern as GetBedCount.
                        nResult = clsBedAdmin.GetBedPatCount(clsBedInfoQry, ref nBedCnt);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.GetBedCount");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBedAdmin);
            }

            return nResult;
        }
        #region 护士站登陆

        /// <summary>
        /// 护士站登陆
        /// </summary>
        /// <param name="strWardCode">科室代码</param>
        /// <param name="strDBUser">数据库账户</param>
        /// <param name="eDiagnosisType">诊断类型</param>
        /// <param name="clsListBedPatInfo">病床信息列表</param>
        /// <param name="clsListRemindCaption">提醒标题列表</param>
        /// <param name="clsListPatDiagnosis">病人诊断列表</param>
        /// <returns>执行结果</returns>
        public int NurseLogin(string strWardCode, string strDBUser, IHDEnumDiagnosisType? eDiagnosisType, ref IHDBedPatInfoList clsListBedPatInfo, ref IHDRemindCaptionList clsListRemindCaption, ref IHDPatDiagnosisList clsListPatDiagnosis)
        {
            int nResult = 1;
            BedAdminServiceClient clsBedAdmin = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The nullable diagnosis type is passed as-is; all three ref lists are
                        // filled by the one service call.
                        nResult = clsBedAdmin.NurseLogin(strWardCode, strDBUser, eDiagnosisType, ref clsListBedPatInfo, ref clsListRemindCaption, ref clsListPatDiagnosis);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.SearchBedInfoList");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBedAdmin);
            }

            return nResult;
        }
        #endregion
        #region 医生站登陆
        /// <summary>
        /// 医生站登陆
        /// </summary>
        /// <param name="clsLANNEVELPatMrQuery">条件实体</param>
        /// <param name="clsMRInfo">病历基本信息</param>
        /// <returns>执行结果</returns>
        public int DoctorLogin(IHDPatMrQuery clsLANNEVELPatMrQuery, ref IHDPatMrInfo clsMRInfo)
        {
            int nResult = 1;
            BedAdminServiceClient clsBedAdmin = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The query entity is sent and clsMRInfo receives the record details
                        // through ref.
                        nResult = clsBedAdmin.DoctorLogin(clsLANNEVELPatMrQuery, ref clsMRInfo);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELNurse.CIHDBedAdmin.DoctorLogin");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsBedAdmin);
            }

            return nResult;
        }
        #endregion
    }
}
