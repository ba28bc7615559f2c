/*
 * Wraps each operation of a remote medical record service client in one repeated call pattern.
 * GetInstance builds a fresh RecordServiceClient for every public operation, makes its
 * InnerChannel the current OperationContext, and then runs the base class SOAP header setup. Each
 * operation calls the matching service method up to clsSettings.nConnectCount times, hands each
 * failure to AgainConnect, and stops after the first call that returns. Most list results land in
 * a temporary list and are then appended to the caller's list, while counts and statuses flow
 * straight through ref parameters. Any exception that escapes is logged by AddErrorLog and
 * rethrown as CIHDWSException, and the client is closed in finally.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NorbeLio.LANNEVELInpat;
using EMRS.DataModel;
using System.Linq;

namespace NorbeLio.LANNEVELInpat
{
    /// <summary>
    /// 整理住院病案相关操作业务类
    /// </summary>
    public class CIHDRecord : CIHDBase
    {
        /// <summary>
        /// Passes string.Empty as the configuration path, so the base class receives an empty path
        /// from this overload.
        /// </summary>
        public CIHDRecord(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        /// <summary>
        /// Hands both the session and the given configuration path unchanged to the CIHDBase
        /// constructor. clsSettings, which sets the attempt limit in every loop below, is not
        /// declared in this class and so comes from the base class.
        /// </summary>
        public CIHDRecord(CIHDUserSession clsUserSession, string strConfigPath)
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

        /// <summary>
        /// Builds a new client for a single operation. Each public operation calls this once,
        /// outside its try block. An exception raised while building the client or setting the
        /// context therefore reaches the caller without being logged or wrapped, and CloseClient is
        /// not run for it.
        /// </summary>
        private RecordServiceClient GetInstance()
        {
            InitClass();
            InitCredentials();
            // Each operation gets its own client, so no channel state is shared between two public
            // calls on the same CIHDRecord instance.
            RecordServiceClient objInstance = new RecordServiceClient();
            // OperationContext.Current is per-thread state. This replaces whatever context was
            // current on the calling thread, and every later GetInstance call on the same thread
            // replaces it again with the newest client's channel.
            OperationContext.Current = new OperationContext(objInstance.InnerChannel);
            // The base keyword selects CIHDBase's InitSoapHeader, not the private method of the
            // same name declared in this class. It runs after the context is set, so the new
            // client's context is already current when the base setup runs.
            base.InitSoapHeader();
            // The caller owns the returned client and must pass it to CloseClient, which every
            // public operation does in its finally block.
            return objInstance;
        }

        /// <summary>
        /// 查询病历
        /// </summary>
        /// <param name="clsPatRecQry">病历查询条件类</param>
        /// <param name="clsListPatRecord">病历列表类</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int SearchPatRecord(IHDPatRecordQry clsPatRecQry, ref IHDPatRecordList clsListPatRecord)
        {
            // Holds the result code. It stays 1 unless a service call returns. If nConnectCount is
            // zero or below, the loop never runs and the method returns 1 without contacting the
            // service.
            int nRetVal = 1;
            // Created before the try block, so CloseClient in finally only ever receives a client
            // that was fully built.
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // The service writes its result into this temporary list through ref. The caller's
                // list receives the items only after the loop, by AddRange.
                IHDPatRecordList clsListPatRecordTemp = new IHDPatRecordList();
                StartSW();
                // Receives the page count that the service writes back. It stays local and is not
                // passed on to the caller of this overload.
                int nPageCount = 0;
                int i = 0;
                // The attempt counter starts at 0, and the loop ends at the first call that
                // returns. Example: with nConnectCount 3, two failures followed by a success make
                // three calls, and AgainConnect sees i = 0 and then i = 1.
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Zero page index, page size and record count are sent. Whatever the
                        // service does with these zeros is decided by the service, not by this
                        // wrapper.
                        nRetVal = objInstance.SearchPatRecord(0, 0, 0, ref nPageCount, clsPatRecQry, ref clsListPatRecordTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // If AgainConnect returns, the next attempt reuses the same client object.
                        // If it throws, the exception leaves the loop and is handled by the outer
                        // catch.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Reached only when no exception escaped the loop. The outer catch path skips this
                // call.
                StopSW("LANNEVELInpat.CIHDRecord.SearchPatRecord");
                // Appends to the caller's list instead of replacing it. Items already in the list
                // stay, and repeated calls with the same list accumulate results. The list must be
                // an existing instance.
                clsListPatRecord.AddRange(clsListPatRecordTemp);
            }
            catch (Exception exc)
            {
                // Logged before wrapping. The original exception object is handed to AddErrorLog
                // here and nowhere else.
                AddErrorLog(exc);
                // The new CIHDWSException carries only the message text. The original exception
                // type and stack trace are not part of what the caller receives.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so each client built by GetInstance is
                // passed to CloseClient exactly once.
                CloseClient(objInstance);
            }
            // The service's code is returned without being checked. A negative failure code
            // reaches the caller as a return value, not as an exception.
            return nRetVal;
        }

        /// <summary>
        /// 查询病历-1
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">每页行数</param>
        /// <param name="nRecordCount">记录总行数</param>
        /// <param name="nPageCount">总页码</param>
        /// <param name="clsPatRecQry">病历查询条件类</param>
        /// <param name="clsListPatRecord">病历列表类</param>
        public int SearchPatRecord(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount, IHDPatRecordQry clsPatRecQry, ref IHDPatRecordList clsListPatRecord)
        {
            // Starts at 1. It keeps that value if no attempt returns, because only a returned
            // service call assigns it.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // A separate list is used for the service's output, so the caller's list is
                // changed only by the AddRange after the loop.
                IHDPatRecordList clsListPatRecordTemp = new IHDPatRecordList();
                StartSW();
                int i = 0;
                // Same bounded retry as the other operations: at most nConnectCount calls, ending
                // at the first one that returns.
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // nPageCount is passed straight through by ref, so the caller sees the
                        // service's page count directly. nRecordCount goes by value, so any total
                        // the service works out does not come back through it.
                        nRetVal = objInstance.SearchPatRecord(nPageIndex, nPageSize, nRecordCount, ref nPageCount, clsPatRecQry, ref clsListPatRecordTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Receives the attempt index together with the exception. What
                        // AgainConnect does between attempts is decided in the base class.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // The label is the same as in the other SearchPatRecord overload, so both
                // overloads report under one name.
                StopSW("LANNEVELInpat.CIHDRecord.SearchPatRecord");
                // Appends this page's items to whatever the caller's list already holds. Paging
                // through several pages with one list collects every page in order.
                clsListPatRecord.AddRange(clsListPatRecordTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Wraps every failure the same way, including one raised by AddRange or by
                // AgainConnect.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the client even when the rethrow above is already under way.
                CloseClient(objInstance);
            }
            // Returns the code from the last call that returned, or 1 if none did.
            return nRetVal;
        }

        /// <summary>
        /// 生成病案地图
        /// </summary>
        /// <param name="clsListMROnLine">病案地图对象列表</param>
        /// <returns>1：成功，小于0或NULL：创建失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int CreateStudyRecordList(IHDMROnLineList clsListMROnLine)
        {
            // Remains 1 if the list check below throws, but in that case the method exits by
            // exception and this value is never returned.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // The null check runs after GetInstance and inside try. A null list still causes a
                // client to be created and closed, and its CIHDWSException is logged and rethrown
                // as a second CIHDWSException with the same message.
                if (clsListMROnLine == null) throw new CIHDWSException("clsListMROnLine不允许为NULL");
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // No result list comes back. The given list is sent as is, and the
                        // returned code is the only output.
                        nRetVal = objInstance.CreateStudyRecordList(clsListMROnLine);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // A failed create attempt is followed by another full
                        // CreateStudyRecordList call with the same list.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Skipped when the null check or the final AgainConnect throws.
                StopSW("LANNEVELInpat.CIHDRecord.CreateStudyRecordList");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            // Reports the service's code, or 1 when no attempt returned.
            return nRetVal;
        }

        /// <summary>
        /// 一代卡以外病人，后勤系统自动调用一代卡的入院处理，在线病案服务使用调试代码为C001下病人入院
        /// </summary>
        /// <param name="clsMROnLine">病案在线对象</param>
        /// <param name="strDoctorInCharge">接管医师姓名</param>
        /// <param name="strDeptInCharge">接管科室编码</param>
        /// <returns>1：成功，小于0或NULL：病人入院处理失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int MovePatRecordIn(IHDMROnLine clsMROnLine, string strDoctorInCharge, string strDeptInCharge)
        {
            // Result code for the admission call. It is set only by a call that returns.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The record object, doctor name and department code are forwarded
                        // unchanged. Nothing here checks them for null before the call.
                        nRetVal = objInstance.MovePatRecordIn(clsMROnLine, strDoctorInCharge, strDeptInCharge);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Each repeated attempt sends the same three arguments again.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the admission operation. It is only reached when no exception
                // escaped the loop.
                StopSW("LANNEVELInpat.CIHDRecord.MovePatRecordIn");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // The admission failure surfaces to the caller as CIHDWSException carrying the
                // original message.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Releases the client whether the admission call returned or failed.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 病人出院，在线病案服务使用调试代码为病人出院
        /// </summary>
        /// <param name="clsMROnLine">病人基本信息对象</param>
        /// <returns>1：成功，小于0或NULL：病人出院处理失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int MovePatRecordOut(IHDMROnLine clsMROnLine)
        {
            // Result code for the discharge call, initialised to 1.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Sends the single record object. Its contents are not inspected or
                        // altered in this method.
                        nRetVal = objInstance.MovePatRecordOut(clsMROnLine);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // After a failed discharge attempt, the loop continues only if
                        // AgainConnect returns and attempts remain.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Records the discharge operation under its own label.
                StopSW("LANNEVELInpat.CIHDRecord.MovePatRecordOut");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows with only the message kept.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the discharge client in every outcome.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取新入科病人基本信息
        /// </summary>
        /// <param name="clsNewInPatsQry">新入科病人基本信息查询条件</param>
        /// <param name="clsListInPatBasicInfo">新入科病人基本信息列表</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetNewInPats(IHDNewInPatsQry clsNewInPatsQry, ref IHDInPatBasicInfoList clsListInPatBasicInfo)
        {
            // Set from the query call. The returned list itself comes back through the temporary
            // list below.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // Starts empty. If no attempt returns, the empty list is what gets appended, so
                // the caller's list is left unchanged.
                IHDInPatBasicInfoList clsListInPatBasicInfoTemp = new IHDInPatBasicInfoList();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The service's returned list replaces the temporary list only when the
                        // call returns. A failed attempt leaves the earlier value in place.
                        nRetVal = objInstance.GetNewInPats(clsNewInPatsQry, ref clsListInPatBasicInfoTemp);
                        // Leaves the loop as soon as one query returns, so the service is not
                        // queried again.
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Handles a failed query attempt before the next one is made.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Records the new-admission query under its own label.
                StopSW("LANNEVELInpat.CIHDRecord.GetNewInPats");
                // Adds the newly admitted patients to the caller's list after any entries it
                // already had.
                clsListInPatBasicInfo.AddRange(clsListInPatBasicInfoTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Any failure, including one from AddRange, is rethrown as CIHDWSException.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the query client in all cases.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 生成病案
        /// </summary>
        /// <param name="clsMROnLine">病人基本信息对象</param>
        /// <param name="clsMRIndex">病案首页对象</param>
        /// <param name="strDoctorInCharge">接管医师姓名</param>
        /// <param name="strDeptInCharge">接管科室名称</param>
        /// <returns>1：成功，小于0或NULL：病案生成失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        /// <remarks>1、接管科室编码添加上护士站编码2、需要同步规则中的数量指标3、病案点亮由病人入院处理自动触发</remarks>
        public int CreatePatRecord(IHDMROnLine clsMROnLine, IHDMRIndex clsMRIndex, string strDoctorInCharge, string strDeptInCharge)
        {
            // Result code for record creation, initialised to 1.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The record object, the index page object, the doctor name and the
                        // department string are all forwarded in one call. None of them is
                        // validated before it is sent.
                        nRetVal = objInstance.CreatePatRecord(clsMROnLine, clsMRIndex, strDoctorInCharge, strDeptInCharge);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // A failed creation attempt leads to another full CreatePatRecord call
                        // with the same four arguments.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for record creation.
                StopSW("LANNEVELInpat.CIHDRecord.CreatePatRecord");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Creation failures reach the caller as CIHDWSException carrying the original
                // message.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the creation client in every outcome.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取专卡病历
        /// </summary>
        /// <param name="clsStudyMRQry">专卡病历查询条件</param>
        /// <param name="clsListBasicMRInfo">简要（基本）病案信息列表</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetStudyMR(IHDStudyMRQry clsStudyMRQry, ref IHDBasicMRInfoList clsListBasicMRInfo)
        {
            // Result code for the study record query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // Temporary output list. The service assigns its result here through ref.
                IHDBasicMRInfoList clsListBasicMRInfoTemp = new IHDBasicMRInfoList();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Only the query object goes out. Matching records come back through the
                        // temporary list.
                        nRetVal = objInstance.GetStudyMR(clsStudyMRQry, ref clsListBasicMRInfoTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Passes the failure and attempt index on before the next query attempt.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the study record query.
                StopSW("LANNEVELInpat.CIHDRecord.GetStudyMR");
                // Appends to the caller's basic record list. GetOutPatient appends into the same
                // list type, so one list passed to both holds both result sets.
                clsListBasicMRInfo.AddRange(clsListBasicMRInfoTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Wraps any failure from the query or the append.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the study record client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取转科病历
        /// </summary>
        /// <param name="clsTransferringMRQry">转科病历查询条件</param>
        /// <param name="clsListMRInfo">简要病历基本信息列表</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetTransferringMR(IHDTransferringMRQry clsTransferringMRQry, ref IHDMRInfoList clsListMRInfo)
        {
            // Result code for the transfer query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // Temporary list for the transfer results. Its type matches GetInHospitalPatMR's
                // output.
                IHDMRInfoList clsListMRInfoTemp = new IHDMRInfoList();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Transfer records come back through the temporary list. The query object
                        // is passed unchanged.
                        nRetVal = objInstance.GetTransferringMR(clsTransferringMRQry, ref clsListMRInfoTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling before the next transfer query attempt.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the transfer query.
                StopSW("LANNEVELInpat.CIHDRecord.GetTransferringMR");
                // Appends to the caller's list. Passing the same list to this method and to
                // GetInHospitalPatMR combines both results in one list.
                clsListMRInfo.AddRange(clsListMRInfoTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows transfer query failures as CIHDWSException.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the transfer query client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取住院病历
        /// </summary>
        /// <param name="clsInHospitalMRQry">住院病历查询条件</param>
        /// <param name="clsListMRInfo">简要病历基本信息列表</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetInHospitalPatMR(IHDInHospitalMRQry clsInHospitalMRQry, ref IHDMRInfoList clsListMRInfo)
        {
            // Result code for the inpatient record query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // Temporary list of the same type used by GetTransferringMR.
                IHDMRInfoList clsListMRInfoTemp = new IHDMRInfoList();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Inpatient records arrive through the temporary list by ref.
                        nRetVal = objInstance.GetInHospitalPatMR(clsInHospitalMRQry, ref clsListMRInfoTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between inpatient query attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the inpatient query.
                StopSW("LANNEVELInpat.CIHDRecord.GetInHospitalPatMR");
                // Appends inpatient records after any items already in the caller's list.
                clsListMRInfo.AddRange(clsListMRInfoTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows with the original message only.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the inpatient query client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取出院病历
        /// </summary>
        /// <param name="strRequestDoctorID">医师编码</param>
        /// <param name="clsListDischargedMR">出院病历对象列表</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetDischargedPatMR(string strRequestDoctorID, ref IHDDischargedMRlist clsListDischargedMR)
        {
            // Result code for the discharged record query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // Temporary list for discharged records.
                IHDDischargedMRlist clsListDischargedMRTemp = new IHDDischargedMRlist();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Only the requesting doctor's ID string is sent. Filtering by it happens
                        // in the service.
                        nRetVal = objInstance.GetDischargedPatMR(strRequestDoctorID, ref clsListDischargedMRTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between discharged-record query attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the discharged record query.
                StopSW("LANNEVELInpat.CIHDRecord.GetDischargedPatMR");
                // Adds the discharged records to the caller's list without clearing it first.
                clsListDischargedMR.AddRange(clsListDischargedMRTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Wraps any failure as CIHDWSException.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the discharged-record client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取未整理住院病历
        /// </summary>
        /// <param name="strRequestDoctorID">医师编码</param>
        /// <param name="clsListUnArrangedInHospitalPatMR">未整理住院病历列表</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetUnArrangedInHospitalPatMR(string strRequestDoctorID, ref IHDUnArrangedInHospitalPatMRList clsListUnArrangedInHospitalPatMR)
        {
            // Result code for the unarranged record query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // Temporary list receiving the unarranged inpatient records.
                IHDUnArrangedInHospitalPatMRList clsListUnArrangedInHospitalPatMRTemp = new IHDUnArrangedInHospitalPatMRList();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Sends the doctor ID. The matching records come back through the
                        // temporary list.
                        nRetVal = objInstance.GetUnArrangedInHospitalPatMR(strRequestDoctorID, ref clsListUnArrangedInHospitalPatMRTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for this query.
                StopSW("LANNEVELInpat.CIHDRecord.GetUnArrangedInHospitalPatMR");
                // Appends the unarranged records to the caller's list.
                clsListUnArrangedInHospitalPatMR.AddRange(clsListUnArrangedInHospitalPatMRTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows with the message only.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取病案在线状态（参照财务系统的病案系统给新入院病人定点方法）
        /// </summary>
        /// <param name="clsMROnLineQry">病案在线查询条件类</param>
        /// <param name="clsListMROnLine">病案在线列表类</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetMROnLineStatus(IHDMROnLineQry clsMROnLineQry, ref IHDMROnLineList clsListMROnLine)
        {
            // Result code for the online status query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // Temporary list of online record entries. It has the same type that
                // CreateStudyRecordList and InsertMROnLine accept as input.
                IHDMROnLineList clsListMROnLineTemp = new IHDMROnLineList();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Status entries matching the query come back through the temporary list.
                        nRetVal = objInstance.GetMROnLineStatus(clsMROnLineQry, ref clsListMROnLineTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between status query attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the status query.
                StopSW("LANNEVELInpat.CIHDRecord.GetMROnLineStatus");
                // Appends status entries to the caller's list.
                clsListMROnLine.AddRange(clsListMROnLineTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows status query failures as CIHDWSException.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the status query client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 查询病历总数
        /// </summary>
        /// <param name="clsPatRecQry">病历查询条件类</param>
        /// <param name="nCount">病历总数</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int SearchPatRecordCount(IHDPatRecordQry clsPatRecQry, ref int nCount)
        {
            // Result code for the record count query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The count goes straight into the caller's variable by ref, with no
                        // temporary in between.
                        nRetVal = objInstance.SearchPatRecordCount(clsPatRecQry, ref nCount);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between count query attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the count query.
                StopSW("LANNEVELInpat.CIHDRecord.SearchPatRecordCount");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows count query failures.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the count query client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取病案首页归档信息
        /// </summary>
        /// <param name="clsMrFileIndexQry">病案首页归档信息查询条件</param>
        /// <param name="clsListMrFileIndex">病案首页归档信息列表</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetMrFileIndexInfo(IHDMrFileIndexQry clsMrFileIndexQry, ref IHDMrFileIndexList clsListMrFileIndex)
        {
            // Result code for the archive index query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // Temporary list for archive index entries.
                IHDMrFileIndexList clsListMrFileIndexTemp = new IHDMrFileIndexList();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Archive entries arrive through the temporary list by ref.
                        nRetVal = objInstance.GetMrFileIndexInfo(clsMrFileIndexQry, ref clsListMrFileIndexTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between archive query attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the archive query.
                StopSW("LANNEVELInpat.CIHDRecord.GetMrFileIndexInfo");
                // Appends the archive entries to the caller's list.
                clsListMrFileIndex.AddRange(clsListMrFileIndexTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Wraps any failure as CIHDWSException.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the archive query client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取病案首页状态
        /// </summary>
        /// <param name="strPatientID">病人ID</param>
        /// <param name="nVisitID">病人VisitID</param>
        /// <param name="eMRIndexStatus">病案首页状态</param>
        /// <returns>1：成功，小于0或NULL：获取失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetMRIndexStatus(string strPatientID, int nVisitID, ref IHDEnumMRIndexStatus? eMRIndexStatus)
        {
            // Result code for the index page status query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The nullable status is passed straight through by ref, so the caller's
                        // variable holds whatever status value the service writes, which may be
                        // null.
                        nRetVal = objInstance.GetMRIndexStatus(strPatientID, nVisitID, ref eMRIndexStatus);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between status attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the index status query.
                StopSW("LANNEVELInpat.CIHDRecord.GetMRIndexStatus");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows status query failures.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the status client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 提交病历
        /// </summary>
        /// <param name="strPatientId">病人编码</param>
        /// <param name="nVisitId">病人住院次数</param>
        /// <param name="strRequestDoctorId">请求医师编码</param>
        /// <returns>1：成功，小于0或NULL：提交失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        /// <remarks>提交病历的权限：诊疗医师w_diagnosis.doctor、负责接管医师w_diagnosis.director、住院医师w_diagnosis.inhospital、医师组w_app_dept_doctors、科内组w_app_dept_groups、管理医师w_app_dept_manager、病人经管医师w_bp_invoice_doctor及b_bc_charge_scheme.executive（收费项目表负责医师）</remarks>
        public int SubmitRecord(string strPatientId, int nVisitId, string strRequestDoctorId)
        {
            // Result code for the submission. A negative code from the service is returned, not
            // thrown.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Patient ID, visit number and requesting doctor ID are sent unchanged.
                        // Permission checks on the requesting doctor are not done here.
                        nRetVal = objInstance.SubmitRecord(strPatientId, nVisitId, strRequestDoctorId);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // A failed submission attempt leads to another SubmitRecord call with the
                        // same arguments.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for submission.
                StopSW("LANNEVELInpat.CIHDRecord.SubmitRecord");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Submission failures reach the caller as CIHDWSException.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the submission client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 查询医师病历提交记录
        /// </summary>
        /// <param name="clsSubmitRecordQry">医师病历提交记录查询条件</param>
        /// <param name="clsListSubmitRecord">医师病历提交记录列表</param>
        /// <returns>1：成功，小于0或NULL：查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int SearchSubmitRecord(IHDSubmitRecordQry clsSubmitRecordQry, ref IHDSubmitRecordList clsListSubmitRecord)
        {
            // Result code for the submission history query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // Temporary list for submission history entries.
                IHDSubmitRecordList clsListSubmitRecordTemp = new IHDSubmitRecordList();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // History entries matching the query come back through the temporary list.
                        nRetVal = objInstance.SearchSubmitRecord(clsSubmitRecordQry, ref clsListSubmitRecordTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between history query attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the history query.
                StopSW("LANNEVELInpat.CIHDRecord.SearchSubmitRecord");
                // Appends the history entries to the caller's list.
                clsListSubmitRecord.AddRange(clsListSubmitRecordTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows with the message only.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the history query client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 撤销提交病历
        /// </summary>
        /// <param name="strPatientId">病人ID</param>
        /// <param name="nVisitId">住院次数</param>
        /// <param name="strRequestDoctorId">请求医师编码</param>
        /// <param name="dtRequestDateTime">请求时间</param>
        /// <returns>1：成功，小于0或NULL:提交病历撤销失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int CancelSubmitRecord(string strPatientId, int nVisitId, string strRequestDoctorId, DateTime dtRequestDateTime)
        {
            // Result code for cancelling a submission.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The request time is forwarded exactly as given, together with the
                        // patient, visit and doctor identifiers.
                        nRetVal = objInstance.CancelSubmitRecord(strPatientId, nVisitId, strRequestDoctorId, dtRequestDateTime);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between cancel attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the cancel operation.
                StopSW("LANNEVELInpat.CIHDRecord.CancelSubmitRecord");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Cancel failures are rethrown as CIHDWSException.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the cancel client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 查询医师病案已提交撤销记录
        /// </summary>
        /// <param name="clsCancelSubmitMrRecQry">医师病案已提交撤销记录查询条件</param>
        /// <param name="clsListCancelSubmitMrRec">医师病案已提交撤销记录列表</param>
        public int SearchCancelSubmitMrRec(IHDCancelSubmitMrRecQry clsCancelSubmitMrRecQry, ref IHDCancelSubmitMrRecList clsListCancelSubmitMrRec)
        {
            // Result code for the cancellation history query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // No temporary list is created for this query.
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Unlike the other list queries, the service's returned value is written
                        // straight into the caller's reference. It replaces the caller's list
                        // instead of being appended to it, and it can become whatever the service
                        // returns, including null.
                        nRetVal = objInstance.SearchCancelSubmitMrRec(clsCancelSubmitMrRecQry, ref clsListCancelSubmitMrRec);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // A failed attempt leads to another call that passes the caller's same
                        // reference again.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                StopSW("LANNEVELInpat.CIHDRecord.SearchSubmitRecord");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows with the original message only.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the cancellation query client.
                CloseClient(objInstance);
            }
            // Returns the service's code, or 1 when no attempt returned.
            return nRetVal;
        }

        /// <summary>
        /// 查询医师病历提交记录数
        /// </summary>
        /// <param name="clsSubmitRecordQry">医师病历提交记录查询条件</param>
        /// <param name="nCount">医师病历提交记录数</param>
        public int SearchSubmitRecordCount(IHDSubmitRecordQry clsSubmitRecordQry, ref int nCount)
        {
            // Result code for the submission count query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The count is written into the caller's variable by ref.
                        nRetVal = objInstance.SearchSubmitRecordCount(clsSubmitRecordQry, ref nCount);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between count attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the submission count query.
                StopSW("LANNEVELInpat.CIHDRecord.SearchSubmitRecordCount");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows count failures.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the count client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取病历质控不合格工作信息
        /// </summary>
        /// <param name="clsListPatientQry">病人查询对象列表</param>
        /// <param name="clsListMedicalQCMSG">病历质控不合格工作对象列表</param>
        /// <returns>1：成功，小于0或NULL:查询失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetMedicalQCMSG(IHDPatientQryList clsListPatientQry, ref IHDMedicalQCMSGExpList clsListMedicalQCMSG)
        {
            // Result code for the quality control query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                // The temporary list is created before the null check, so it exists even when the
                // check then throws.
                IHDMedicalQCMSGExpList clsListMedicalQCMSGTemp = new IHDMedicalQCMSGExpList();
                // A null patient query list raises CIHDWSException inside try. It is logged and
                // rewrapped, and the client that was already created is still closed.
                if (clsListPatientQry == null) throw new CIHDWSException("clsListPatientQry不允许为NULL");
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The whole patient query list goes out in one call. Quality control
                        // messages come back through the temporary list.
                        nRetVal = objInstance.GetMedicalQCMSG(clsListPatientQry, ref clsListMedicalQCMSGTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the quality control query.
                StopSW("LANNEVELInpat.CIHDRecord.GetMedicalQCMSG");
                // Appends the messages to the caller's list.
                clsListMedicalQCMSG.AddRange(clsListMedicalQCMSGTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Wraps any failure as CIHDWSException.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the quality control client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 病历质控情况修改
        /// </summary>
        /// <param name="clsMedicalQCMSG">病历质控对象</param>
        /// <returns>1：成功，小于0或NULL:操作失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        /// <remarks>数据来源为后陪系统同步</remarks>
        public int UpdateMedicalQCMSG(IHDMedicalQCMSG clsMedicalQCMSG)
        {
            // Result code for the quality control update.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Sends the single quality control object. There is no output besides the
                        // code.
                        nRetVal = objInstance.UpdateMedicalQCMSG(clsMedicalQCMSG);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between update attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                StopSW("LANNEVELInpat.CIHDRecord.GetMedicalQCMSG");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows update failures.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the update client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 病历质控不合格修正确认
        /// </summary>
        /// <param name="clsMedicalQCMSG">病历质控对象</param>
        /// <param name="clsDeleteRemind">删除病案质控对象</param>
        /// <returns>1：成功，小于0或NULL:操作失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int ConfirmMedicalQCMSG(IHDMedicalQCMSG clsMedicalQCMSG, IHDDeleteRemind clsDeleteRemind)
        {
            // Result code for confirming a correction.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The quality control object and the delete-reminder object are sent
                        // together in one call.
                        nRetVal = objInstance.ConfirmMedicalQCMSG(clsMedicalQCMSG, clsDeleteRemind);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between confirm attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the confirm operation.
                StopSW("LANNEVELInpat.CIHDRecord.ConfirmMedicalQCMSG");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows confirm failures.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the confirm client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 批量获取病人病案信息
        /// </summary>
        /// <param name="clsListPatientAndVisitId">病人病案号列表</param>
        /// <param name="clsListPatientAndMRInfo">病案基本信息列表</param>
        /// <returns>1：成功，小于0或NULL：病案生成失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetPatMRInfo(IHDPatientAndVisitIdList clsListPatientAndVisitId, ref IHDPatientAndMRInfoList clsListPatientAndMRInfo)
        {
            // Result code for the batch record lookup.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                // A new list is filled with the same item references, so the service receives a
                // different list object than the caller's. The items themselves are not copied.
                IHDPatientAndVisitIdList clsListPatientAndVisitIdTemp = new IHDPatientAndVisitIdList();
                IHDPatientAndMRInfoList clsListPatientAndMRInfoTemp = new IHDPatientAndMRInfoList();
                // A null input list fails here at Count and reaches the caller as CIHDWSException
                // through the outer catch.
                for (int nIndex = 0; nIndex < clsListPatientAndVisitId.Count; nIndex++)
                {
                    clsListPatientAndVisitIdTemp.Add(clsListPatientAndVisitId[nIndex]);
                }
                // Counted for loop with the same attempt limit as the while loops elsewhere.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRetVal = objInstance.GetPatMRInfo(clsListPatientAndVisitIdTemp, ref clsListPatientAndMRInfoTemp);
                        // The append sits inside the retried block, so an exception while
                        // appending is handled like a failed call and is followed by another
                        // service call.
                        clsListPatientAndMRInfo.AddRange(clsListPatientAndMRInfoTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Handles failures from either the service call or the append above.
                        AgainConnect(exc, i);
                    }
                }
                StopSW("LANNEVELInpat.CIHDRecord.ConfirmMedicalQCMSG");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows with the message only.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the batch lookup client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取科室病种医保结算比例
        /// </summary>
        /// <param name="clsDeptCostsQry">科室病种医保结算比例查询对象</param>
        /// <param name="clsListDeptCosts">科室病种医保结算比例对象列表</param>
        /// <returns>1：成功，小于0或NULL：获取失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetDeptCosts(IHDDeptCostsQry clsDeptCostsQry, ref IHDDeptCostsList clsListDeptCosts)
        {
            // Result code for the cost ratio query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                // Temporary list for cost ratio entries.
                IHDDeptCostsList clsListDeptCostsTemp = new IHDDeptCostsList();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The cost query object is sent as given. The ratios come back through the
                        // ref list.
                        nRetVal = objInstance.GetDeptCosts(clsDeptCostsQry, ref clsListDeptCostsTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the cost query.
                StopSW("LANNEVELInpat.CIHDRecord.GetDeptCosts");
                // Appends the ratios to the caller's list.
                clsListDeptCosts.AddRange(clsListDeptCostsTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows with the original message only.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the cost query client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取病案传染病及公害病报表信息
        /// </summary>
        /// <param name="strPatId">病人ID</param>
        /// <param name="nVisitId">住院次数</param>
        /// <param name="clsListInfectDiagRepInfo">病案传染病及公害病报表信息列表</param>
        /// <returns>1：成功，小于0或NULL：生成失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetInfectDiagRepInfo(string strPatId, int nVisitId, ref IHDInfectDiagRepInfoList clsListInfectDiagRepInfo)
        {
            // Result code for the infectious disease report query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                // Temporary list for report entries.
                IHDInfectDiagRepInfoList clsListInfectDiagRepInfoTemp = new IHDInfectDiagRepInfoList();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Patient ID and visit number select the report entries, which come back
                        // through the temporary list.
                        nRetVal = objInstance.GetInfectDiagRepInfo(strPatId, nVisitId, ref clsListInfectDiagRepInfoTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the report query.
                StopSW("LANNEVELInpat.CIHDRecord.GetInfectDiagRepInfo");
                // Appends the report entries to the caller's list.
                clsListInfectDiagRepInfo.AddRange(clsListInfectDiagRepInfoTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows report query failures.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the report query client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 插入病案传染病及公害病报表信息
        /// </summary>
        /// <param name="clsInfectDiagRepInfo">病案传染病及公害病报表信息</param>
        /// <returns>1：成功，小于0或NULL：插入失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int InsertInfectDiagRepInfo(IHDInfectDiagRepInfo clsInfectDiagRepInfo)
        {
            // Result code for inserting a report entry.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Sends the single report object to be inserted. The returned code is the
                        // only output.
                        nRetVal = objInstance.InsertInfectDiagRepInfo(clsInfectDiagRepInfo);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // A failed insert attempt leads to another insert call with the same
                        // object.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the insert.
                StopSW("LANNEVELInpat.CIHDRecord.InsertInfectDiagRepInfo");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows insert failures.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the insert client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 更新病案传染病及公害病报表信息
        /// </summary>
        /// <param name="clsInfectDiagRepInfo">病案传染病及公害病报表信息</param>
        /// <returns>1：成功，小于0或NULL：更新失败或异常，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int UpdateInfectDiagRepInfo(IHDInfectDiagRepInfo clsInfectDiagRepInfo)
        {
            // Result code for updating a report entry.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Sends the report object to be updated. Its fields are not checked here.
                        nRetVal = objInstance.UpdateInfectDiagRepInfo(clsInfectDiagRepInfo);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between update attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the update.
                StopSW("LANNEVELInpat.CIHDRecord.UpdateInfectDiagRepInfo");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows update failures.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the update client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取所有病案案历
        /// </summary>
        /// <param name="strDoctorID">医生ID</param>
        /// <param name="strStatus">案历状态</param>
        /// <param name="clsLisStudyCaseInfo">案历信息列表</param>
        /// <returns>1：成功，小于0：失败，请参照CDefClasses中的CIHDErrorHandler类中的IHDErrorCodes枚举取得具体错误信息</returns>
        public int GetAllStudyCaseInfo(string strDoctorID, string strStatus, ref IHDStudyCaseInfoList clsLisStudyCaseInfo)
        {
            // Result code for the study case query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                // Temporary list for study case entries.
                IHDStudyCaseInfoList clsLisStudyCaseInfoTemp = new IHDStudyCaseInfoList();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Doctor ID and status string are both passed as given. Study cases come
                        // back through the temporary list.
                        nRetVal = objInstance.GetAllStudyCaseInfo(strDoctorID, strStatus, ref clsLisStudyCaseInfoTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the study case query.
                StopSW("LANNEVELInpat.CIHDRecord.GetAllStudyCaseInfo");
                // Appends the study cases to the caller's list.
                clsLisStudyCaseInfo.AddRange(clsLisStudyCaseInfoTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows with the message only.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the study case client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 写入病案地标内容
        /// </summary>
        /// <param name="clsListMROnLine">病案地标实体列表</param>
        /// <returns>1：成功，小于0：失败</returns>
        public int InsertMROnLine(IHDMROnLineList clsListMROnLine)
        {
            // Result code for writing landmark entries.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
               // The null check sits inside try, after GetInstance. A null list is logged and
               // rethrown as CIHDWSException, and the client is still closed.
               if (clsListMROnLine == null) throw new CIHDWSException("clsListMROnLine不允许为NULL");
               StartSW();
               // Counted for loop, bounded by the same setting as the other operations.
               for (int i = 0; i < clsSettings.nConnectCount; ++i)
               {
                  try
                  {
                     // The whole list is written in one service call.
                     nRetVal = objInstance.InsertMROnLine(clsListMROnLine);
                     break;
                  }
                  catch (Exception exc)
                  {
                     // Failure handling between write attempts.
                     AgainConnect(exc, i);
                  }
               }
               StopSW("LANNEVELNurse.CIHDOrderDisp.InsertMROnLine");
            }
            catch (Exception exc)
            {
               AddErrorLog(exc);
               // Rethrows write failures.
               throw new CIHDWSException(exc.Message);
            }
            finally
            {
               // Closes the write client.
               CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 删除病案地标内容
        /// </summary>
        /// <param name="strPatientId">PatientId</param>
        /// <param name="nVisitId">VisitId</param>
        /// <param name="strRequestDoctorId">医生ID</param>
        /// <returns>1：成功，小于0：失败</returns>
        public int DeleteMROnLine(string strPatientId, int nVisitId, string strRequestDoctorId)
        {
            // Result code for deleting landmark entries.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Patient ID, visit number and requesting doctor ID together identify what
                        // to delete.
                        nRetVal = objInstance.DeleteMROnLine(strPatientId, nVisitId, strRequestDoctorId);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between delete attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the delete.
                StopSW("LANNEVELInpat.CIHDRecord.DeleteMROnLine");
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows delete failures.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the delete client.
                CloseClient(objInstance);
            }
            return nRetVal;
        }

        /// <summary>
        /// 获取门诊病历列表
        /// </summary>
        /// <param name="strListDeptCode">科室编码</param>
        /// <param name="clsListBasicMRInfo">门诊病历列表</param>
        public int GetOutPatient(List<string> strListDeptCode, string strDoctor, ref IHDBasicMRInfoList clsListBasicMRInfo)
        {
            // Result code for the outpatient query.
            int nRetVal = 1;
            RecordServiceClient objInstance = GetInstance();
            try
            {
                StartSW();
                // Temporary list for outpatient records.
                IHDBasicMRInfoList clsListBasicMRInfoTemp = new IHDBasicMRInfoList();
                // Takes a snapshot array of the department codes, so later changes to the caller's
                // list do not affect the attempts. A null list fails here and is rewrapped by the
                // outer catch.
                string[] DeptCodes = strListDeptCode.ToArray();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Sends the department code array and the doctor string. Records come back
                        // through the temporary list.
                        nRetVal = objInstance.GetOutPatient(DeptCodes ,strDoctor, ref clsListBasicMRInfoTemp);
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Failure handling between attempts.
                        AgainConnect(exc, i);
                    }
                    i += 1;
                }
                // Timing label for the outpatient query.
                StopSW("LANNEVELInpat.CIHDRecord.GetOutPatient");
                // Appends the outpatient records to the caller's list.
                clsListBasicMRInfo.AddRange(clsListBasicMRInfoTemp);
            }
            catch (Exception exc)
            {
                AddErrorLog(exc);
                // Rethrows with the message only.
                throw new CIHDWSException(exc.Message);
            }
            finally
            {
                // Closes the outpatient client.
                CloseClient(objInstance);
            }
            // Returns the service's code, or 1 if no attempt returned.
            return nRetVal;
        }
    }
}
