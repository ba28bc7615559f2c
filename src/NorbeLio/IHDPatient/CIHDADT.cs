/*
 * Wraps the ADT web service proxy for inpatient admission, transfer, discharge, bed waiting,
 * pre-discharge lists, ADT logs, referrals and hospital or department lookups. Each public method
 * gets a new ADTServiceClient from GetInstance, which makes that client's channel the current
 * OperationContext and then calls InitSoapHeader. The method then brackets the service call with
 * StartSW and StopSW. The call sits in a loop of up to clsSettings.nConnectCount attempts: the
 * first attempt that returns ends the loop, and each failed attempt is passed to AgainConnect with
 * its attempt index. An exception that escapes is logged with AddErrorLog and rethrown as
 * CIHDWSException carrying only its message, and the client is handed to CloseClient in a finally
 * block.
 */
using EMRS.DataModel;
using NorbeLio;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace NorbeLio.IHDPatient
{
    //住院病人接收和转运
    public class CIHDADT : CIHDBase
    {
        #region 构造器

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="clsUserSession">用户Session</param>
        public CIHDADT(CIHDUserSession clsUserSession)
            :base(clsUserSession, string.Empty)
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="clsUserSession">用户Session</param>
        /// <param name="strConfigPath">配置文件路径</param>
        public CIHDADT(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitClass()
        {
        }

        #endregion

        #region 内部方法

        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns>实例</returns>
        private ADTServiceClient GetInstance()
        {
            // A new proxy is built for each public call instead of being kept in a field. Each
            // operation therefore works with its own client object, and the calling method is
            // responsible for passing it to CloseClient when done.
            ADTServiceClient clsInstance = new ADTServiceClient();
            // OperationContext.Current belongs to the calling thread. Replacing it with a context
            // bound to this client's InnerChannel ties outgoing message headers set through
            // OperationContext.Current to this channel. This assignment must come before
            // InitSoapHeader. Otherwise the header setup would run while the previous thread
            // context, or none, is current, and calls on this client could go out without it.
            OperationContext.Current = new OperationContext(
                clsInstance.InnerChannel);

            // This runs after the context switch and before the client is returned, so callers
            // never see a client whose context has not been prepared.
            InitSoapHeader();
            // The returned client is owned by the caller. Every public method below passes it to
            // CloseClient in its finally block.
            return clsInstance;
        }

        #endregion

        #region 接口方法

        #region ADTService服务

        /// <summary>
        /// 检索即将入院的病人列表
        /// </summary>
        /// <param name="clsADTPatQry">具体的检索条件类对象</param>
        /// <param name="clsListADTPat">即将入院病人列表</param>
        /// <returns>1 表示成功，否则失败</returns>
        /// <remarks>
        /// 1、检索按照某个科室名下的所有病区下的等待入院病人
        /// 2、检索条件根据IHDADTPatQry的内容组织
        /// 3、检索结果按照入院时间的先后排序，早的在前。
        /// 4、列表对象中数据包括病人姓名、性别、科室名、病区名、病床号、等待入院
        ///        天数、病情危重程度、抢救次数、输血量、入院时间、入院诊断
        /// </remarks>
        public int SearchAdmitingPatList(IHDADTPatQry clsADTPatQry,
            ref IHDADTPatList clsListADTPat)
        {
            // The result starts at 1, the documented success value. It is overwritten only by a
            // value that a service call actually returns inside the loop.
            int nReturn = 1;
            // The client is obtained before the try block. If GetInstance itself throws, that
            // exception is not passed to AddErrorLog, is not wrapped in CIHDWSException, and the
            // finally block with CloseClient is never entered.
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // Timing starts before the retry loop. The span closed by StopSW therefore covers
                // every attempt, including any time spent inside AgainConnect between attempts.
                StartSW();
                // clsSettings.nConnectCount is the attempt limit, and every public method in this
                // class reads the same setting. With a value of 3, the service is tried at most
                // three times, with i = 0, 1 and 2.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The query object goes to the service unchanged. clsListADTPat is
                        // forwarded by reference, so the list the service fills in reaches the
                        // caller through the same ref parameter.
                        nReturn = clsInstance.SearchAdmitingPatList(clsADTPatQry, ref clsListADTPat);
                        // The loop ends on the first call that returns, whatever code it returns.
                        // A return value other than 1 is handed back to the caller and is not
                        // retried.
                        break;
                    }
                    catch (Exception e)
                    {
                        // The exception and the zero-based attempt index go to AgainConnect. If
                        // AgainConnect returns, the loop tries again with the same client object.
                        // If it throws, control leaves the loop and goes to the outer catch.
                        // Example: with nConnectCount 2, a failure at i = 0 is followed by exactly
                        // one more attempt at i = 1.
                        AgainConnect(e, i);
                    }
                }
                // This is reached only when the loop finishes without an exception escaping. The
                // string names the operation for the stopwatch call.
                StopSW("IHDPatient.CIHDADT.SearchAdmitingPatList");
            }
            catch (Exception e)
            {
                // The original exception is logged here, before it is replaced by the wrapper
                // below.
                AddErrorLog(e);
                // Only e.Message is carried into the new CIHDWSException, so callers get neither
                // the original exception type nor its stack trace. Callers therefore see one
                // exception type for every failure that escapes this method.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                // This runs on success and on the rethrow path alike, so the client from
                // GetInstance is handed to CloseClient in both cases.
                CloseClient(clsInstance);
            }

            // The value returned is either the service's return code or the initial 1.
            return nReturn;
        }

        /// <summary>
        /// 检索即将转科/转学科室的病人列表
        /// </summary>
        /// <param name="clsADTPatQry">具体的检索条件类对象</param>
        /// <param name="clsListADTPat">即将转科/转科病人列表</param>
        /// <returns>1 表示成功，否则失败</returns>
        /// <remarks>
        /// 1、当科室名为某学科科室名时，检索的病人为转学科病人。当科室名为非学科科室名时，检索的病人为转科病人。
        /// 2、检索条件根据IHDADTPatQry的内容组织。
        /// 3、检索结果按照转学科的先后排序，早的在前。
        /// 4、列表对象中数据包括病人姓名、性别、科室名、病区名、病床号、等待转学科
        ///        天数、病情危重程度、抢救次数、输血量、转反应时间、转诊断。
        /// </remarks>
        public int SearchTransferingPatList(IHDADTPatQry clsADTPatQry,
            ref IHDADTPatList clsListADTPat)
        {
            // This follows the same sequence as SearchAdmitingPatList: one client per call, timed
            // retry loop, log-and-wrap on failure, close in finally.
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // It uses the same query type and result list type as the admission search
                        // and differs only in the service operation. Per the remarks, the
                        // department named in the query decides whether transfer or
                        // discipline-transfer patients come back.
                        nReturn = clsInstance.SearchTransferingPatList(clsADTPatQry, ref clsListADTPat);
                        break;
                    }
                    catch (Exception e)
                    {
                        // A failed attempt goes to AgainConnect with its index. If AgainConnect
                        // throws, the loop is abandoned and the outer catch wraps the exception.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.SearchTransferingPatList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                // The wrapped exception keeps only the message text of whatever escaped the loop.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 检索正在等待病床的住院病人
        /// </summary>
        /// <param name="clsWaitBedPatsQry">等待病床的住院病人检索条件</param>
        /// <param name="clsListWaitBedPat">正在等待病床的住院病人结果列表</param>
        /// <returns>1 表示成功，否则失败</returns>
        /// <remarks>
        /// 1、检索哪些科室下病区的病人进行等床操作
        /// 2、检索条件根据IHDWaitBedPatsQry的内容组织。
        /// 3、检索结果按照申请入院时间的先后排序，早的在前。
        /// 4、列表对象中数据包括病人姓名、性别、科室名、病区名、病床号、等待病床天数、
        ///    病情危重程度、抢救次数、输血量、申请入院时间、入院诊断
        /// 5、数据库操作对应B_WaitBedPats、B_AdmitRecord、C_Emp_Patients表
        /// </remarks>
        public int SearchWaitBedPatList(IHDWaitBedPatsQry clsWaitBedPatsQry,
            ref IHDWaitBedPatsList clsListWaitBedPat)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            // A fresh client is obtained for this call and is not shared with the other searches.
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // This search takes its own query type, IHDWaitBedPatsQry. Results come
                        // back by reference in IHDWaitBedPatsList, not in the IHDADTPatList used
                        // by the two searches above.
                        nReturn = clsInstance.SearchWaitBedPatList(clsWaitBedPatsQry, ref clsListWaitBedPat);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Retries use the same client and the same query object on each attempt.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.SearchWaitBedPatList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                // CIHDWSException is the single exception type callers receive from this method.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 对新入院病人进行入院操作
        /// </summary>
        /// <param name="clsTransferInfo">病人转运信息</param>
        /// <param name="clsVitalSignRec">对应的生命体征</param>
        /// <returns>1 表示成功，否则失败</returns>
        /// <remarks>
        /// IHDVitalSignsRec对象的类型只能是1（入院时的生命体征）
        /// </remarks>
        public int PerformPatNewIn(IHDTransferInfo clsTransferInfo,
            IHDVitalSignsRec clsVitalSignRec)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // This wrapper does not check the type restriction on clsVitalSignRec described in
                // the remarks. Both objects are sent exactly as the caller built them.
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // This call changes data, and each retry resends the same clsTransferInfo
                        // and clsVitalSignRec. The wrapper itself does not check whether an
                        // earlier failed attempt had already taken effect.
                        nReturn = clsInstance.PerformPatNewIn(clsTransferInfo, clsVitalSignRec);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Whether a further admission attempt happens depends entirely on
                        // AgainConnect returning instead of throwing.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.PerformPatNewIn");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                // The client is closed even when the admission call fails and the exception is
                // rethrown.
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 病人出院操作
        /// </summary>
        /// <param name="strPatID">病人ID</param>
        /// <param name="nVisitID">就诊次数</param>
        /// <param name="dtDischargeDateTime">出院时间</param>
        /// <param name="chDischargeDisposition">出院处置方式</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int PerformPatDischarg(string strPatID, int nVisitID, DateTime dtDischargeDateTime,
            char chDischargeDisposition)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Patient ID, visit number, discharge time and disposition character are
                        // forwarded unchanged. No validation of the patient ID or visit number is
                        // done on this side.
                        nReturn = clsInstance.PerformPatDischarg(strPatID, nVisitID,
                            dtDischargeDateTime, chDischargeDisposition);
                        break;
                    }
                    catch (Exception e)
                    {
                        // As with the admission call, a retried discharge resends identical
                        // arguments.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.PerformPatDischarg");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                // Any failure, including one raised by AgainConnect, reaches the caller as
                // CIHDWSException.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 对新入科病人进行入科操作
        /// </summary>
        /// <param name="clsTransferInfo">病人转运信息</param>
        /// <returns>1 表示成功，否则失败</returns>
        /// <remarks>
        /// 新入科，即入转科病人的科室
        /// </remarks>
        public int PerformPatTransIn(IHDTransferInfo clsTransferInfo)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The whole transfer record is forwarded as one object. Per the remarks,
                        // this call records arrival in the receiving department.
                        nReturn = clsInstance.PerformPatTransIn(clsTransferInfo);
                        break;
                    }
                    catch (Exception e)
                    {
                        // A retried transfer-in resends the same clsTransferInfo on the same
                        // client.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.PerformPatTransIn");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 病人转科操作，即把病人从原科室转出去。
        /// </summary>
        /// <param name="strPatID">病人ID</param>
        /// <param name="nVisitID">就诊次数</param>
        /// <param name="strDeptCode">原科室代码</param>
        /// <param name="dtDischargeDateTime">转科时间</param>
        /// <returns>1 表示成功，否则失败</returns>
        /// <remarks>
        /// 注：原科室指的是转科前的科室
        /// </remarks>
        public int PerformPatTransOut(String strPatID, int nVisitID, String strDeptCode, DateTime dtDischargeDateTime)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Per the remarks, strDeptCode is the department the patient is leaving,
                        // not the one the patient moves to. The value is forwarded without
                        // checking.
                        nReturn = clsInstance.PerformPatTransOut(strPatID, nVisitID,
                            strDeptCode, dtDischargeDateTime);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Each failed transfer-out attempt is passed to AgainConnect together with
                        // its index.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.PerformPatTransOut");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                // Only the message of the escaping exception survives in the rethrown
                // CIHDWSException.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 取消病人出院登记操作
        /// </summary>
        /// <param name="strPatID">病人ID</param>
        /// <param name="nVisitID">就诊次数</param>
        /// <param name="strDeptCode">病人当前科室代码，可以为null</param>
        /// <param name="nBedNo">病人当前床位号</param>
        /// <returns>1 表示成功，否则失败</returns>
        /// <remarks>
        /// 1、取消病人出院登记后，病人被设成“接受入科登记完成”状态，并记录病人科室代码和程序代码，
        ///    将Discharge_Status_Code设置为B，Death_Indc设置为N，Discharge_Dppsition为空。
        /// </remarks>
        public int CancelPatDischarge(String strPatID, int nVisitID, String strDeptCode, int nBedNo)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strDeptCode is documented as allowed to be null and is forwarded as is.
                        // nBedNo is the patient's current bed number.
                        nReturn = clsInstance.CancelPatDischarge(strPatID, nVisitID, strDeptCode, nBedNo);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Retries reuse all four arguments unchanged.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.CancelPatDischarge");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                // The caller receives the message only, without the original exception type.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 取消病人入科登记操作
        /// </summary>
        /// <param name="strPatID">病人ID</param>
        /// <param name="nVisitID">就诊次数</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int CancelPatTransIn(string strPatID, int nVisitID)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Only the patient ID and visit number identify the registration being
                        // cancelled. No department or bed is passed.
                        nReturn = clsInstance.CancelPatTransIn(strPatID, nVisitID);
                        break;
                    }
                    catch (Exception e)
                    {
                        // A further attempt happens only if AgainConnect returns normally.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.CancelPatTransIn");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            // The return is the service code from the last successful attempt, or the initial 1.
            return nReturn;
        }

        /// <summary>
        /// 取消病人转出操作
        /// </summary>
        /// <param name="strPatID">病人ID</param>
        /// <param name="nVisitID">就诊次数</param>
        /// <param name="strWardCode">病人当前病人代码，可以为null</param>
        /// <param name="nBedNo">病人当前床位号</param>
        /// <returns>1 表示成功，否则失败</returns>
        /// <remarks>
        /// 1、病人被设成“接受入科登记完成”状态，并记录病人科室代码和程序代码，
        ///    将Transfer_Status_Code设置为B，Death_Indc设置为N，转科按钮重置为可用状态。
        /// </remarks>
        public int CancelPatTransOut(string strPatID, int nVisitID, string strWardCode, int nBedNo)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strWardCode may be null according to its parameter doc and is forwarded
                        // without checking, along with the current bed number.
                        nReturn = clsInstance.CancelPatTransOut(strPatID, nVisitID, strWardCode, nBedNo);
                        break;
                    }
                    catch (Exception e)
                    {
                        // A failure here is handled in the same way as in every other operation in
                        // this class.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.CancelPatTransOut");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 让指定病人进入等待病床列表
        /// </summary>
        /// <param name="clsIHDWaitBedPats">等待病床的病人信息</param>
        /// <param name="nWaitNo">返回病人等床号</param>
        /// <returns>1 表示成功，否则出错-1</returns>
        public int InsertWaitBedPats(IHDWaitBedPats clsIHDWaitBedPats, ref int nWaitNo)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nWaitNo is passed by reference, so the waiting number produced by the
                        // service lands in the caller's variable.
                        nReturn = clsInstance.InsertWaitBedPats(clsIHDWaitBedPats, ref nWaitNo);
                        break;
                    }
                    catch (Exception e)
                    {
                        // A retried insert resends the same clsIHDWaitBedPats on the same client.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.InsertWaitBedPats");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                // Insert failures reach the caller only as the message text inside
                // CIHDWSException.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 更新等待病床的信息
        /// </summary>
        /// <param name="clsIHDWaitBedPats">等待病床的病人信息</param>
        /// <returns>1 表示成功，否则出错</returns>
        public int UpdateWaitBedPats(IHDWaitBedPats clsIHDWaitBedPats)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The whole waiting-bed record is sent. This wrapper does not compute
                        // which fields changed.
                        nReturn = clsInstance.UpdateWaitBedPats(clsIHDWaitBedPats);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Failed update attempts go to AgainConnect one by one, with indexes 0, 1
                        // and so on.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.UpdateWaitBedPats");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取指定病区的预出院病人列表
        /// </summary>
        /// <param name="strWardCode">病区号，不允许为空</param>
        /// <param name="clsListPreDischargePat">指定病区的预出院病人列表</param>
        /// <returns>1 表示成功，其他表示失败</returns>
        public int GetPreDischargePatList(string strWardCode, ref IHDPreDischargePatList clsListPreDischargePat)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strWardCode is documented as required, but it is not checked here before
                        // being sent. The result list comes back through the ref parameter.
                        nReturn = clsInstance.GetPreDischargePatList(strWardCode, ref clsListPreDischargePat);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Retries reuse the same ward code and the same ref variable.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPreDischargePatList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 插入预出院病人信息
        /// </summary>
        /// <param name="clsListBasicPreDischargePat">预出院病人列表</param>
        /// <returns>1 表示操作成功，否则失败</returns>
        public int InsertBasicPreDischargePatList(IHDBasicPreDischargePatList clsListBasicPreDischargePat)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // The null check sits inside the try block, so its CIHDWSException is caught by
                // the outer catch, logged, and rethrown as a new CIHDWSException with the same
                // message. Because it runs before StartSW, a rejected call makes no timing calls,
                // but the client obtained above is still closed in finally.
                if (clsListBasicPreDischargePat == null)
                    throw new CIHDWSException("clsListBasicPreDischargePat不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The list object is sent as a whole. An empty list is not rejected here.
                        nReturn = clsInstance.InsertBasicPreDischargePatList(clsListBasicPreDischargePat);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.InsertBasicPreDischargePatList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                // The rethrown exception may be the null-argument message from above or a service
                // failure; callers see the same type for both.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 删除预出院病人
        /// </summary>
        /// <param name="strListPatient">病人ID列表</param>
        /// <returns>1 表示操作成功，否则失败</returns>
        public int DeletePreDischargedPats(List<string> strListPatient)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // A null list is rejected through the outer catch, which logs it and rewraps it
                // with the same message.
                if (strListPatient == null)
                    throw new CIHDWSException("strListPatient不允许为NULL");

                // The list is copied into an array once, before the loop, so every attempt sends
                // the same array. Changes made to strListPatient after this point do not affect
                // the request. An empty list becomes an empty array and is still sent.
                string[] strPatients = strListPatient.ToArray();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The service receives a string array rather than the caller's List, which
                        // is why the copy above is needed.
                        nReturn = clsInstance.DeletePreDischargedPats(strPatients);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.DeletePreDischargedPats");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 根据门诊号修改预出院病人
        /// </summary>
        /// <param name="clsListBasicPreDischargePat">预出院病人列表</param>
        /// <returns>1 表示操作成功，否则失败</returns>
        public int UpdateBasicPreDischargedPats(IHDBasicPreDischargePatList clsListBasicPreDischargePat)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // This is the same null guard as in the insert method, and it likewise passes
                // through the outer catch before reaching the caller.
                if (clsListBasicPreDischargePat == null)
                    throw new CIHDWSException("clsListBasicPreDischargePat不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The update list is forwarded unchanged on every attempt.
                        nReturn = clsInstance.UpdateBasicPreDischargedPats(clsListBasicPreDischargePat);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.UpdateBasicPreDischargedPats");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                // Both the null-argument failure and service failures leave this method as
                // CIHDWSException.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 在病人ADT日志
        /// </summary>
        /// <param name="clsPatADTLog">病人ADT日志对象</param>
        /// <returns>0 表示成功，否则失败</returns>
        public int InsertPatADTLog(IHDPatAdtLog clsPatADTLog)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The log object is forwarded unchanged. The method returns whatever code
                        // the service gives, and the initial 1 if the service's value never
                        // replaces it.
                        nReturn = clsInstance.InsertPatADTLog(clsPatADTLog);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Each failed attempt to write the log goes to AgainConnect.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.InsertPatADTLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 录入转诊通知
        /// </summary>
        /// <param name="clsReferral">转诊通知对象</param>
        /// <returns>0 表示成功.</returns>
        public int InsertReferral(IHDReferral clsReferral)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The referral object is sent as is. No field of it is checked on this
                        // side.
                        nReturn = clsInstance.InsertReferral(clsReferral);
                        break;
                    }
                    catch (Exception e)
                    {
                        // A retried referral insert resends the same object.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.InsertReferral");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                // The caller sees only the message of the failure.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 删除指定病人的等待病床记录
        /// </summary>
        /// <param name="clsWaitBedPatsDelQry">删除等待病床的查询条件</param>
        /// <returns>1 表示成功，否则出错-1</returns>
        /// <remarks>
        /// 1、无法检查到指定病人和符合条件记录时操作正确处理
        /// </remarks>
        public int DeleteWaitBedPats(IHDWaitBedPatsDeleteQry clsWaitBedPatsDelQry)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Per the remarks, the service handles a query that matches no record.
                        // This wrapper passes the query through without checking it.
                        nReturn = clsInstance.DeleteWaitBedPats(clsWaitBedPatsDelQry);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Retries reuse the same delete query.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.DeleteWaitBedPats");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 判断是否允许进行取消操作
        /// </summary>
        /// <param name="strPatientID">病人ID</param>
        /// <param name="nVisitID">就诊次数</param>
        /// <param name="eCancelValid">检查是否成功的标记</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int IsCancelPatTransIn(string strPatientID, int nVisitID, ref IHDEnumCancelValid eCancelValid)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The call yields two results: the int return code, and eCancelValid by
                        // reference. The return code reports whether the check ran, while
                        // eCancelValid carries the verdict, so callers need to read both.
                        nReturn = clsInstance.IsCancelPatTransIn(strPatientID, nVisitID, ref eCancelValid);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Failures during the check follow the same retry path as the write
                        // operations.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.IsCancelPatTransIn");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取可以取消接收进科的病人列表
        /// </summary>
        /// <param name="strWardCode">病区代码</param>
        /// <param name="clsListCanCancelTransInPats">可以取消接受入科的病人列表</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetCanCancelTransInPats(string strWardCode, ref IHDInPatBasicInfoList clsListCanCancelTransInPats)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The list of patients whose ward admission can still be cancelled comes
                        // back by reference in clsListCanCancelTransInPats.
                        nReturn = clsInstance.GetCanCancelTransInPats(strWardCode, ref clsListCanCancelTransInPats);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Each failed attempt is passed to AgainConnect with its index.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetCanCancelTransInPats");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 保存预出院病人
        /// </summary>
        /// <param name="strListDeletedPatient">去除的病人ID列表</param>
        /// <param name="clsListAddedDischarge">	添加或修改后的预出院病人列表</param>
        /// <param name="clsListChangedDischarge">保留的病人预出院病人列表，且信息发生改变</param>
        /// <returns>1 表示操作成功，其他表示失败</returns>
        public int SavePreDischargedPats(List<string> strListDeletedPatient, IHDBasicPreDischargePatList clsListAddedDischarge,
            IHDBasicPreDischargePatList clsListChangedDischarge)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // Here StartSW is called before the argument checks. A rejected argument therefore
                // starts timing without reaching StopSW, because the exception skips it.
                StartSW();
                // All three arguments must be non-null. The first null found throws, and the outer
                // catch logs it and rewraps it with the same message.
                if (strListDeletedPatient == null)
                    throw new CIHDWSException("strListDeletedPatient不允许为NULL.");

                // The deleted-ID list is copied to an array once. Every attempt sends that same
                // array, and an empty list is sent as an empty array.
                string[] strPatients = strListDeletedPatient.ToArray();
                if (clsListAddedDischarge == null)
                    throw new CIHDWSException("clsListAddedDischarge不允许为NULL.");
                if (clsListChangedDischarge == null)
                    throw new CIHDWSException("clsListChangedDischarge不允许为NULL.");

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Deleted IDs, added records and changed records travel to the service in
                        // a single call, so the wrapper makes one request per attempt instead of
                        // one per list.
                        nReturn = clsInstance.SavePreDischargedPats(strPatients, clsListAddedDischarge, clsListChangedDischarge);
                        break;
                    }
                    catch (Exception e)
                    {
                        // If AgainConnect returns, the whole combined save is resent on the next
                        // iteration.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.SavePreDischargedPats");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取病人ADT日志
        /// </summary>
        /// <param name="strHospitalID">院区</param>
        /// <param name="strPatientID">病人ID,可以为NULL</param>
        /// <param name="nVisitID">就诊次数,可以为NULL</param>
        /// <param name="eListAction">操作类型列表,不允许为NULL</param>
        /// <param name="clsListPatAdtLog">病人ADT日志结果列表</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetPatAdtLog(string strHospitalID, string strPatientID, int nVisitID, IHDEnumPatStatusChgList eListAction,
            ref IHDPatAdtLogList clsListPatAdtLog)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // Of the arguments, only eListAction is checked here. The parameter docs allow
                // strPatientID to be null.
                if (eListAction == null)
                    throw new CIHDWSException("eListAction不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The result list is returned through clsListPatAdtLog by reference.
                        nReturn = clsInstance.GetPatAdtLog(strPatientID, nVisitID, eListAction, ref clsListPatAdtLog);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Retries reuse the same action list and the same ref result variable.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取病人警告ADT对应的天数
        /// </summary>
        /// <param name="strPatientID">病人ID,不允许为NULL</param>
        /// <param name="nVisitID">就诊次数,可以为NULL</param>
        /// <param name="nSeriousDays">病危天数</param>
        /// <param name="nCriticalDays">病重天数</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetPatAdtLogDays(string strPatientID, int nVisitID, ref int nSeriousDays, ref int nCriticalDays)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // Both null and the empty string are rejected before StartSW. The exception raised
                // here is caught by the outer catch and rewrapped with the same message.
                if (strPatientID == null || strPatientID == string.Empty)
                {
                    throw new CIHDWSException("strPatientID不允许为NULL");
                }

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nSeriousDays and nCriticalDays are both filled by reference from a
                        // single service call.
                        nReturn = clsInstance.GetPatAdtLogDays(strPatientID, nVisitID, ref nSeriousDays, ref nCriticalDays);
                        break;
                    }
                    catch (Exception e)
                    {
                        // A failed attempt leaves the decision to retry to AgainConnect.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLogDays");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取病人ADT日志
        /// </summary>
        /// <param name="strPatientID">病人ID,可以为NULL</param>
        /// <param name="nVisitID">就诊次数,可以为NULL</param>
        /// <param name="eListAction">操作类型列表,不允许为NULL</param>
        /// <param name="dtStart">起始时间,可以为NULL</param>
        /// <param name="dtEnd">终止时间,可以为NULL</param>
        /// <param name="clsListPatAdtLog">病人ADT日志结果列表</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetPatAdtLog(string strPatientID, int nVisitID, IHDEnumPatStatusChgList eListAction,
            DateTime dtStart, DateTime dtEnd, ref IHDPatAdtLogList clsListPatAdtLog)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                if (eListAction == null)
                    throw new CIHDWSException("eListAction不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // This overload calls the service operation GetPatsAdtLog and adds the
                        // dtStart and dtEnd range. DateTime is a non-nullable value type, so these
                        // two arguments always carry some value.
                        nReturn = clsInstance.GetPatsAdtLog(strPatientID, nVisitID, eListAction,
                            dtStart, dtEnd, ref clsListPatAdtLog);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Range queries are retried exactly like the other reads.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取病区下所有科室的病人ADT日志
        /// </summary>
        /// <param name="strWardCode">病区代码</param>
        /// <param name="strDeptCode">科室代码,可以为NULL</param>
        /// <param name="eListAction">操作类型列表,不允许为NULL</param>
        /// <param name="dtStart">起始时间,可以为NULL</param>
        /// <param name="dtEnd">终止时间,可以为NULL</param>
        /// <param name="clsListPatAdtLog">病人ADT日志结果列表</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetAdtLogByDept(string strWardCode, string strDeptCode, IHDEnumPatStatusChgList eListAction,
            DateTime dtStart, DateTime dtEnd, ref IHDPatAdtLogList clsListPatAdtLog)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // A null action list is refused before any service call. strDeptCode is not
                // checked and may be null per its doc.
                if (eListAction == null)
                    throw new CIHDWSException("eListAction不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Ward, department, action list and time range are forwarded unchanged.
                        // The log list comes back by reference.
                        nReturn = clsInstance.GetAdtLogByDept(strWardCode, strDeptCode, eListAction,
                            dtStart, dtEnd, ref clsListPatAdtLog);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Each failed attempt is handed to AgainConnect with its zero-based index.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 按照性别统计病区下所有科室的病人ADT日志大类数量
        /// </summary>
        /// <param name="strWardCode">病区代码</param>
        /// <param name="strDeptCode">科室代码,可以为NULL</param>
        /// <param name="strSex">病人性别,不允许为NULL</param>
        /// <param name="eListAction">操作类型列表,不允许为NULL</param>
        /// <param name="dtStart">起始时间,可以为NULL</param>
        /// <param name="dtEnd">终止时间,可以为NULL</param>
        /// <param name="nCount">病人ADT日志结果</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetAdtLogCountBySex(string strWardCode, string strDeptCode, string strSex,
            IHDEnumPatStatusChgList eListAction, DateTime dtStart, DateTime dtEnd, ref int nCount)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // Only eListAction is checked here. strSex, although documented as required, goes
                // to the service as given.
                if (eListAction == null)
                    throw new CIHDWSException("eListAction不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The count is returned through nCount by reference. The int return value
                        // is the status code, not the count.
                        nReturn = clsInstance.GetAdtLogCountBySex(strWardCode, strDeptCode, strSex, eListAction,
                            dtStart, dtEnd, ref nCount);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Retries resend the same filter values, including the same time range.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取病区下所有科室的病人ADT日志
        /// </summary>
        /// <param name="strWardCode">病区代码</param>
        /// <param name="strDeptCode">科室代码,可以为NULL</param>
        /// <param name="eListAction">操作类型列表,不允许为NULL</param>
        /// <param name="dtStart">起始时间,可以为NULL</param>
        /// <param name="dtEnd">终止时间,可以为NULL</param>
        /// <param name="clsListPatAdtLogDiag">病人ADT日志结果</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetPatInAdtLogInfo(string strWardCode, string strDeptCode, IHDEnumPatStatusChgList eListAction,
            DateTime dtStart, DateTime dtEnd, ref IHDPatAdtLogDiagList clsListPatAdtLogDiag)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // The action list must be non-null. The other filters are forwarded as given.
                if (eListAction == null)
                    throw new CIHDWSException("eListAction不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The result type here is IHDPatAdtLogDiagList, not IHDPatAdtLogList.
                        nReturn = clsInstance.GetPatInAdtLogInfo(strWardCode, strDeptCode, eListAction,
                            dtStart, dtEnd, ref clsListPatAdtLogDiag);
                        break;
                    }
                    catch ( Exception e )
                    {
                        // Failed attempts follow the same AgainConnect path as all the other
                        // operations.
                        AgainConnect( e, i );
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取病区下所有科室的病人ADT日志
        /// </summary>
        /// <param name="strWardCode">病区代码</param>
        /// <param name="strDeptCode">科室代码,可以为NULL</param>
        /// <param name="eListAction">操作类型列表,不允许为NULL</param>
        /// <param name="dtStart">起始时间,可以为NULL</param>
        /// <param name="dtEnd">终止时间,可以为NULL</param>
        /// <param name="clsListPatAdtLogDiag">病人ADT日志结果</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetPatDiagAdtLogInfo(string strWardCode, string strDeptCode, IHDEnumPatStatusChgList eListAction,
            DateTime dtStart, DateTime dtEnd, ref IHDPatAdtLogDiagList clsListPatAdtLogDiag)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // Same guard as the other log queries: a null action list becomes a
                // CIHDWSException through the outer catch.
                if (eListAction == null)
                    throw new CIHDWSException("eListAction不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The arguments and result type are the same as in GetPatInAdtLogInfo; the
                        // two methods differ only in which service operation is invoked.
                        nReturn = clsInstance.GetPatDiagAdtLogInfo(strWardCode, strDeptCode, eListAction,
                            dtStart, dtEnd, ref clsListPatAdtLogDiag);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Each retry sends identical arguments to the same client.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 搜索病区下所有科室的病人ADT日志
        /// </summary>
        /// <param name="strWardCode">病区代码</param>
        /// <param name="strDeptCode">科室代码,可以为NULL</param>
        /// <param name="eListAction">操作类型列表,不允许为NULL</param>
        /// <param name="dtStart">起始时间,可以为NULL</param>
        /// <param name="dtEnd">终止时间,可以为NULL</param>
        /// <param name="clsListPatAdtLog">病人ADT日志结果</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int SearchInAdtLog(string strWardCode, string strDeptCode, IHDEnumPatStatusChgList eListAction,
            DateTime dtStart, DateTime dtEnd, ref IHDPatAdtLogDiagList clsListPatAdtLog)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                // The action list is required, and a null value ends the call before any timing
                // starts.
                if (eListAction == null)
                    throw new CIHDWSException("eListAction不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Results are written into clsListPatAdtLog, which is declared as
                        // IHDPatAdtLogDiagList.
                        nReturn = clsInstance.SearchInAdtLog(strWardCode, strDeptCode, eListAction,
                            dtStart, dtEnd, ref clsListPatAdtLog);
                        break;
                    }
                    catch (Exception e)
                    {
                        // A failure that AgainConnect does not rethrow leads to another attempt
                        // while attempts remain.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取医院列表
        /// </summary>
        /// <param name="clsListHospitalIndex">医院检索结果</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetHospitalIndex(ref IHDHospitalIndexList clsListHospitalIndex)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // No filter is sent. The complete hospital list comes back in
                        // clsListHospitalIndex by reference.
                        nReturn = clsInstance.GetHospitalIndex(ref clsListHospitalIndex);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Retries resend the same parameterless request.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取转诊信息
        /// </summary>
        /// <param name="clsQry">转诊信息查询条件</param>
        /// <param name="clsListReferral">转诊检索结果列表</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetReferral(IHDReferralQry clsQry, ref IHDReferralList clsListReferral)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The referral query object is forwarded unchanged, and the matching
                        // referrals come back in clsListReferral by reference.
                        nReturn = clsInstance.GetReferral(clsQry, ref clsListReferral);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Failed attempts go to AgainConnect with their index.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            return nReturn;
        }

        /// <summary>
        /// 获取所有需要获取EHR文档的科室
        /// </summary>
        /// <param name="clsListDeptInfo">科室列表</param>
        /// <returns>1 表示成功，否则失败</returns>
        public int GetEHRDeptList(ref IHDDeptInfoList clsListDeptInfo)
        {
            int nReturn = 1;
            ADTServiceClient clsInstance = null;
            clsInstance = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // No argument beyond the ref list is sent. The service fills
                        // clsListDeptInfo with the departments it returns.
                        nReturn = clsInstance.GetEHRDeptList(ref clsListDeptInfo);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Retries reuse the same client and the same ref variable.
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDPatient.CIHDADT.GetPatAdtLog");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(clsInstance);
            }

            // The value returned is the service's code, or the initial 1 if no attempt replaced
            // it.
            return nReturn;
        }
        #endregion
        #endregion
    }
}
