/*
 * Base class for logic that calls remote services on behalf of a logged-in user, with session,
 * configuration and an access log shared by subclasses. The constructor loads settings and the
 * logger from one config path. ServiceInvoke runs a proxy call inside a retry loop. On failure,
 * AgainConnect decides whether to log and try again or to throw. Timing is logged through
 * StartSW/StopSW, and CloseClient always runs at the end, so each proxy serves a single
 * invocation. The ConvertType and IHDRemindConvert overloads copy data-model fields from one
 * instance onto another that already exists.
 */
namespace NorbeLio
{
    #region 命名空间
    using EMRS.DataModel;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Diagnostics;
    #endregion

    /// <summary>
    /// IHD基础逻辑类
    /// </summary>
    public class CIHDBase
    {
        #region 变量定义
        /// <summary>
        ///用户会话
        /// </summary>
        protected CIHDUserSession clsUserSession = null;
        /// <summary>
        /// 配置文件路径
        /// </summary>
        protected string strConfigPath = null;
        /// <summary>
        /// 配置信息
        /// </summary>
        protected CIHDConfigSettings clsSettings = null;
        /// <summary>
        /// WS日志实例
        /// </summary>
        protected CNorbeLioLog clsWSAccessLog = null;

        /// <summary>
        /// Only created by StartSW when the log level is All or higher; StopSW reads it under the
        /// same condition, so StartSW must run before StopSW.
        /// </summary>
        private Stopwatch sw = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="clsUserSession">用户会话</param>
        /// <param name="strConfigPath">配置文件路径</param>
        public CIHDBase(CIHDUserSession clsUserSession, string strConfigPath)
        {
            // Session kept for IsLogin and InitSoapHeader, which read it (and InitSoapHeader may
            // bump its dealing number).
            this.clsUserSession = clsUserSession;
            this.strConfigPath = strConfigPath;
            // Settings and the access log are built from the same path; the settings supply
            // bAgainConnect and nConnectCount for the retry loop in ServiceInvoke.
            clsSettings = new CIHDConfigSettings(strConfigPath);
            clsWSAccessLog = new CNorbeLioLog(strConfigPath);
        }
        #endregion


        #region 日志
        /// <summary>
        /// 打开计时器
        /// </summary>
        protected void StartSW()
        {
            // Timing is only recorded at the most verbose level, so a stopwatch is not allocated
            // when the level is lower.
            if (clsWSAccessLog.eLogLevel >= CNorbeLioLog.IHDEnumLogLevel.All)
            {
            sw = new Stopwatch();
            sw.Reset();
            sw.Start();
            }
        }
        /// <summary>
        /// 关闭计时器并添加相应类型日志
        /// </summary>
        /// <param name="strMessage">日志信息</param>
        protected void StopSW(string strMessage)
        {
            if (clsWSAccessLog.eLogLevel >= CNorbeLioLog.IHDEnumLogLevel.All)
            {
            // Elapsed milliseconds since StartSW are written with the message at level All.
            sw.Stop();
                clsWSAccessLog.WriteLog(strMessage, sw.ElapsedMilliseconds, CNorbeLioLog.IHDEnumLogLevel.All);
            }
        }
        /// <summary>
        /// 添加错误日志
        /// </summary>
        /// <param name="e"></param>
        protected void AddErrorLog(Exception e)
        {
            // Errors are written only when the configured level is at least Error.
            if (clsWSAccessLog.eLogLevel >= CNorbeLioLog.IHDEnumLogLevel.Error)
            {
                clsWSAccessLog.WriteLog(e, CNorbeLioLog.IHDEnumLogLevel.Error);
            }
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 判断用户是否登录
        /// </summary>
        protected void IsLogin()
        {
            // Treats both a null and an empty user ID as not logged in and throws, so callers can
            // place this first to stop unauthenticated work.
            if (!(clsUserSession.strUserID != null && clsUserSession.strUserID != string.Empty))
            {
                throw new CIHDWSException("未授权,请重新登录");
            }
        }

        /// <summary>
        /// 网络连接异常检查,判断当前异常类型是否再次连接
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="i"></param>
        internal void AgainConnect(Exception ex, int i)
        {
            // Returning normally means "retry": it happens only if retries are enabled, this is
            // not the last attempt, and the message holds one of the listed fragments. With
            // nConnectCount = 3, failures at i = 0 and i = 1 can be retried, and a failure at i =
            // 2 always throws. If bAgainConnect is false, the first failure throws.
            if (clsSettings.bAgainConnect && i < clsSettings.nConnectCount - 1 && (ex.Message.Contains("ORA-12571") || ex.Message.Contains("ORA-02399") || ex.Message.Contains("503") || ex.Message.ToLower().Contains("the underlying connection was closed") || ex.Message.Contains("基础连接已经关闭") || ex.Message.Contains("正在中止线程")))
            {
                // A retried failure is only logged; the caller's loop moves on to the next
                // attempt.
                this.AddErrorLog(ex);
            }
            else
            {
                // 发送异常到客户端
                throw new CIHDWSException(ex.Message);
            }
        }

        /// <summary>
        /// 网络连接异常检查,判断当前异常类型是否再次连接(CA)
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="i"></param>
        internal void AgainCAConnect(Exception ex, int i)
        {
            // CA variant: only messages containing "503" are retried, under the same
            // enabled/attempt-count limits as AgainConnect.
            if (clsSettings.bAgainConnect && i < clsSettings.nConnectCount - 1 && (ex.Message.Contains("503")))
            {
                this.AddErrorLog(ex);
            }
            else
            {
                // The original exception is kept as the inner exception, and the method that threw
                // it is added to the message.
                throw new CIHDCAException("CA服务器连接失败" + ex.TargetSite.ToString(),ex);
            }
        }


        /// <summary>
        /// 转换手术记录
        /// </summary>
        /// <param name="clsIn"></param>
        /// <param name="clsOut"></param>
        public void ConvertType(IHDPatOperationInfo clsIn, ref IHDPatOperationInfo clsOut)
        {
            // Both instances must already exist; clsOut is filled in place, not replaced.
            if (clsIn == null) throw new CIHDWSException("转换前类型未实例化");
            if (clsOut == null) throw new CIHDWSException("转换后类型未实例化");

            // Field-by-field copy; any field not listed here keeps whatever value clsOut already
            // had.
            clsOut.dtOperationDate = clsIn.dtOperationDate;
            clsOut.nOperationNo = clsIn.nOperationNo;
            clsOut.nVisitID = clsIn.nVisitID;
            clsOut.strAnaesthesiaMethod = clsIn.strAnaesthesiaMethod;   
            clsOut.strHeal = clsIn.strHeal;
            clsOut.strOperationCode = clsIn.strOperationCode;
            clsOut.strOperationDesc = clsIn.strOperationDesc;
            clsOut.strOperator = clsIn.strOperator;
            clsOut.strPatientID = clsIn.strPatientID;
            clsOut.strWoundGrade = clsIn.strWoundGrade;
        }

        /// <summary>
        /// 转换就诊信息
        /// </summary>
        /// <param name="clsIn"></param>
        /// <param name="clsOut"></param>
        public void ConvertType(IHDPatVisitInfo clsIn, ref IHDPatVisitInfo clsOut)
        {
            // Same precondition as the other overloads: null input or output throws before any
            // field is copied.
            if (clsIn == null) throw new CIHDWSException("转换前类型未实例化");
            if (clsOut == null) throw new CIHDWSException("转换后类型未实例化");

            // Copies the visit fields one by one; a field added to the model later must also be
            // added here or it will not be carried over.
            clsOut.bBloodTypeRH = clsIn.bBloodTypeRH;
            clsOut.chDischargeDisposition = clsIn.chDischargeDisposition;
            clsOut.dBodyHeight = clsIn.dBodyHeight;
            clsOut.dBodyWeight = clsIn.dBodyWeight;
            clsOut.dtAdmissionDateTime = clsIn.dtAdmissionDateTime;
            clsOut.dtCatalogDate = clsIn.dtCatalogDate;
            clsOut.dtConsultDate = clsIn.dtConsultDate;
            clsOut.dtDateOfBirth = clsIn.dtDateOfBirth;
            clsOut.dtDischargeDateTime = clsIn.dtDischargeDateTime;
            clsOut.dTotalCosts = clsIn.dTotalCosts;
            clsOut.dTotalPayments = clsIn.dTotalPayments;
            clsOut.eFollowIndicator = clsIn.eFollowIndicator;
            clsOut.ePatAdmCondition = clsIn.ePatAdmCondition;
            clsOut.ePatientClass = clsIn.ePatientClass;
            clsOut.eServiceSystemIndicator = clsIn.eServiceSystemIndicator;
            clsOut.strServiceSystemName = clsIn.strServiceSystemName;
            clsOut.eWorkStatus = clsIn.eWorkStatus;
            clsOut.nAge = clsIn.nAge;
            clsOut.nAutopsyIndicator = clsIn.nAutopsyIndicator;
            clsOut.nBloodtranReactTimes = clsIn.nBloodtranReactTimes;
            clsOut.nBloodTranTimes = clsIn.nBloodTranTimes;
            clsOut.nBloodTranVol = clsIn.nBloodTranVol;
            clsOut.nCCUDays = clsIn.nCCUDays;
            clsOut.nCriticalCondDays = clsIn.nCriticalCondDays;
            clsOut.nDecubitalUlcerTimes = clsIn.nDecubitalUlcerTimes;
            clsOut.nEmerTreatTimes = clsIn.nEmerTreatTimes;
            clsOut.nEscEmerTimes = clsIn.nEscEmerTimes;
            clsOut.nFirstLevelNursDays = clsIn.nFirstLevelNursDays;
            clsOut.nFollowinterval = clsIn.nFollowinterval;
            clsOut.nICUDays = clsIn.nICUDays;
            clsOut.nInfusionReactTime = clsIn.nInfusionReactTime;
            clsOut.nSecondLevelNursDays = clsIn.nSecondLevelNursDays;
            clsOut.nSeriousCondDays = clsIn.nSeriousCondDays;
            clsOut.nSpecLevelNursDays = clsIn.nSpecLevelNursDays;
            clsOut.nVisitID = clsIn.nVisitID;
            clsOut.strAdmissionClause = clsIn.strAdmissionClause;
            clsOut.strAlergyDrugs = clsIn.strAlergyDrugs;
            clsOut.strArmedServicesName = clsIn.strArmedServicesName;
            clsOut.strAttendingDoctor = clsIn.strAttendingDoctor;
            clsOut.strBloodType = clsIn.strBloodType;
            clsOut.strCataloger = clsIn.strCataloger;
            clsOut.strChargeType = clsIn.strChargeType;
            clsOut.strConsultingDoctor = clsIn.strConsultingDoctor;
            clsOut.strDeptAdmissionTo = clsIn.strDeptAdmissionTo;
            clsOut.strDeptAdmissionToName = clsIn.strDeptAdmissionToName;
            clsOut.strDeptDischargeFrom = clsIn.strDeptDischargeFrom;
            clsOut.strDeptDischargeFromName = clsIn.strDeptDischargeFromName;
            clsOut.strDirector = clsIn.strDirector;
            clsOut.strDischargeDisposition = clsIn.strDischargeDisposition;
            clsOut.strDoctorInCharge = clsIn.strDoctorInCharge;
            clsOut.strDutyName = clsIn.strDutyName;
            clsOut.strFollowintervalUnits = clsIn.strFollowintervalUnits;
            clsOut.strIdentity = clsIn.strIdentity;
            clsOut.strInpNo = clsIn.strInpNo;
            clsOut.strInsuranceNo = clsIn.strInsuranceNo;
            clsOut.strMaritalStatus = clsIn.strMaritalStatus;
            clsOut.strMaritalStatusCode = clsIn.strMaritalStatusCode;
            clsOut.strMrQuality = clsIn.strMrQuality;
            clsOut.strMrValue = clsIn.strMrValue;
            clsOut.strName = clsIn.strName;
            clsOut.strOccupation = clsIn.strOccupation;
            clsOut.strOccuPationName = clsIn.strOccuPationName;
            clsOut.strPatCondition = clsIn.strPatCondition;
            clsOut.strPatientClass = clsIn.strPatientClass;
            clsOut.strPatientID = clsIn.strPatientID;
            clsOut.strServiceAgency = clsIn.strServiceAgency;
            clsOut.strSex = clsIn.strSex;
            clsOut.strTopUnitName = clsIn.strTopUnitName;
            clsOut.strMedicalPayWay = clsIn.strMedicalPayWay;
            clsOut.nHbsAgIndicator = clsIn.nHbsAgIndicator;
            clsOut.nHCVAbIndicator = clsIn.nHCVAbIndicator;
            clsOut.nHIVAbIndicator = clsIn.nHIVAbIndicator;
            clsOut.nThirdLevelNursDays = clsIn.nThirdLevelNursDays;
            clsOut.strChiefDoctor = clsIn.strChiefDoctor;
            clsOut.strAdvancedStudiesDoctor = clsIn.strAdvancedStudiesDoctor;
            clsOut.strPracticeDoctor = clsIn.strPracticeDoctor;
            clsOut.strPracticeDoctorOfGraduate = clsIn.strPracticeDoctorOfGraduate;
            clsOut.strDoctorOfControlQuality = clsIn.strDoctorOfControlQuality;
            clsOut.strNurseOfControlQuality = clsIn.strNurseOfControlQuality;
            clsOut.dtDateOfControlQuality = clsIn.dtDateOfControlQuality;
            clsOut.nFirstCaseIndicator = clsIn.nFirstCaseIndicator;
            clsOut.strAdmittedBy = clsIn.strAdmittedBy;
            clsOut.nTrainingInjuryIndicator = clsIn.nTrainingInjuryIndicator;
        }

        /// <summary>
        /// 医嘱费用转换
        /// </summary>
        /// <param name="clsIn"></param>
        /// <param name="clsOut"></param>
        public void ConvertType(IHDOrderCost clsIn, ref IHDOrderCost clsOut)
        {
            // Both instances must exist; clsOut is overwritten in place.
            if (clsIn == null) throw new CIHDWSException("转换前类型未实例化");
            if (clsOut == null) throw new CIHDWSException("转换后类型未实例化");

            clsOut.dAmount = clsIn.dAmount;
            clsOut.dCosts = clsIn.dCosts;
            clsOut.dTotalAmount = clsIn.dTotalAmount;   
            clsOut.eChargeItemClass = clsIn.eChargeItemClass;
            clsOut.nItemNo = clsIn.nItemNo;
            clsOut.nOrderNo = clsIn.nOrderNo;
            clsOut.nOrderSubNo = clsIn.nOrderSubNo;
            clsOut.nVisitID = clsIn.nVisitID;
            clsOut.strItemCode = clsIn.strItemCode;
            clsOut.strItemName = clsIn.strItemName;
            clsOut.strItemSpec = clsIn.strItemSpec;
            clsOut.strPatientID = clsIn.strPatientID;
            clsOut.strUnits = clsIn.strUnits;
        }

        // 数据模型IHDOrderCostQry转换
        public void ConvertType(IHDOrderCostQry clsIn, ref IHDOrderCostQry clsOut)
        {
            // Copies only the key fields of the query (patient, visit, order, sub-order, item).
            if (clsIn == null) throw new CIHDWSException("转换前类型未实例化");
            if (clsOut == null) throw new CIHDWSException("转换后类型未实例化");        
            
            clsOut.nItemNo = clsIn.nItemNo;
            clsOut.nOrderNo = clsIn.nOrderNo;
            clsOut.nOrderSubNo = clsIn.nOrderSubNo;
            clsOut.nVisitID = clsIn.nVisitID;
            clsOut.strPatientID = clsIn.strPatientID;            
        }

        // 数据模型IHDRemind转换
        public void IHDRemindConvert(IHDRemind clsIn, ref IHDRemind clsOut)
        {
            // Null input or output throws before copying.
            if (clsIn == null) throw new CIHDWSException("转换前类型未实例化");
            if (clsOut == null) throw new CIHDWSException("转换后类型未实例化");        

            clsOut.dtRemindDateTime = clsIn.dtRemindDateTime;
            clsOut.dtStartDateTime = clsIn.dtStartDateTime;
            clsOut.dtVisitDate = clsIn.dtVisitDate;
            // The reminder type is carried by its numeric value through a nullable int, so a null
            // type stays null.
            clsOut.eRemindType = (IHDEnumRemindType?)(int?)clsIn.eRemindType;
            clsOut.lRemindID = clsIn.lRemindID;
            clsOut.nDeleteFlag = clsIn.nDeleteFlag;
            clsOut.nRepeatInterval = clsIn.nRepeatInterval;
            clsOut.nVisitID = clsIn.nVisitID;
            clsOut.nVisitNo = clsIn.nVisitNo;
            clsOut.strDeleteUserID = clsIn.strDeleteUserID;
            clsOut.strDeleteUserName = clsIn.strDeleteUserName;
            clsOut.strPatientID = clsIn.strPatientID;
            clsOut.strRemindDepict = clsIn.strRemindDepict;
            clsOut.strRemindIndex = clsIn.strRemindIndex;
            clsOut.strRemindTypeName = clsIn.strRemindTypeName;
            clsOut.strRemindUserID = clsIn.strRemindUserID;
            clsOut.strRemindUserName = clsIn.strRemindUserName;
        }
        // 数据模型IHDDeleteRemind转换
        public void IHDRemindConvert(IHDDeleteRemind clsIn, ref IHDDeleteRemind clsOut)
        {
            // Null input or output throws before copying.
            if (clsIn == null) throw new CIHDWSException("转换前类型未实例化");
            if (clsOut == null) throw new CIHDWSException("转换后类型未实例化");  
            clsOut.dtStartDateTime = clsIn.dtStartDateTime;
            // Fresh lists are created so clsOut does not share list instances with clsIn; AddRange
            // throws if a source list is null.
            clsOut.eListRemindType = new List<IHDEnumRemindType>();
            clsOut.eListRemindType.AddRange (clsIn.eListRemindType);
            clsOut.nListVisitID = new List<int>();
            clsOut.nListVisitID.AddRange(clsIn.nListVisitID);
            clsOut.strPatientID = clsIn.strPatientID;
            clsOut.strRemindIndex = clsIn.strRemindIndex;
        }

        /// <summary>
        /// 关闭WS连接
        /// </summary>
        /// <param name="clsClientBase"></param>
        public void CloseClient(ICommunicationObject clsClientBase)
        {
            try
            {
                // A faulted channel cannot be closed gracefully, so it is aborted; otherwise Close
                // is tried first.
                if (clsClientBase.State != CommunicationState.Faulted)
                {
                    clsClientBase.Close();
                }
                else
                {
                    clsClientBase.Abort();
                }
            }
            catch (CommunicationException)
            {
                // Any exception from Close (communication, timeout or other) falls back to Abort,
                // so the method does not pass close errors to callers.
                clsClientBase.Abort();
            }
            catch (TimeoutException)
            {
                clsClientBase.Abort();
            }
            catch (Exception)
            {
                clsClientBase.Abort();
            }
            finally
            {
                clsClientBase = null;
            }
        }
        /// <summary>
        /// 初始化消息头
        /// </summary>
        protected void InitSoapHeader()
        {
            // The dealing number is advanced only when no business operation is set on the
            // session, so calls made under a business operation reuse the current number.
            if (!this.clsUserSession.nBusinessOperate.HasValue)
            {
                this.clsUserSession.nDealingNo = this.clsUserSession.nDealingNo + 1;
            }
            // Each session value is passed to MessageHeaderClient to be added as an outgoing
            // message header.
            MessageHeaderClient.AddAtDate(this.clsUserSession.dtAtDate);
            MessageHeaderClient.AddBusinessOperate(this.clsUserSession.nBusinessOperate);
            MessageHeaderClient.AddComputerID(this.clsUserSession.strComputerID);
            MessageHeaderClient.AddComputerSecretLevel(this.clsUserSession.eComputerSecretLevel);
            // Sent as five-digit uppercase hex; for example, dealing number 26 becomes "0001A".
            MessageHeaderClient.AddDealingNo(this.clsUserSession.nDealingNo.ToString("X5"));
            MessageHeaderClient.AddPassport(this.clsUserSession.strPassport);
            MessageHeaderClient.AddPatientID(this.clsUserSession.strPatientID);
            MessageHeaderClient.AddSessionNo(this.clsUserSession.strSessionNo);
            MessageHeaderClient.AddUserID(this.clsUserSession.strUserID);
        }
        /// <summary>
        /// 有参数无返回值
        /// </summary>
        /// <typeparam name="TChannel"></typeparam>
        /// <param name="action"></param>
        /// <param name="proxy"></param>
        public void ServiceInvoke<TChannel>(Action<TChannel> action, TChannel proxy)
        {
            // The proxy must also be a communication object so it can be closed afterwards; a
            // proxy that is not throws ArgumentException before any call or cleanup.
            ICommunicationObject descriptionTarget = proxy as ICommunicationObject;
            if (null == descriptionTarget)
            {
                throw new ArgumentException(
                    "The proxy is not a valid channel implementing the ICommunicationObject interface",
                    "proxy");
            }

            // The outer try wraps every failure, including a CIHDWSException thrown by
            // AgainConnect, and logs it. It is rethrown as a new CIHDWSException carrying the same
            // message.
            try
            {
                // Starts timing before the first attempt, so the logged time covers all retries.
                StartSW();
                // Invoke the operation 
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    // A successful call breaks out of the loop. A failed call goes to
                    // AgainConnect, which either returns (try again) or throws. The loop therefore
                    // ends in either success or an exception, unless nConnectCount is zero or
                    // less, in which case the action never runs.
                    try
                    {
                        action(proxy);
                        break;
                    }
                    catch (Exception e)
                    {
                        // try again to connect server if connect error
                        AgainConnect(e, i);
                    }
                }
                // Reached only after a successful attempt, since every unrecovered failure throws
                // past it.
                StopSW("IHDComm.CIHDDictAdmin.SearchDeptList");
            }
            catch (Exception e)
            {
                // Wrapped failures are logged here before being rethrown.
                this.AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                // Make sure the proxy is truly closed
                CloseClient(descriptionTarget);
            }
        }
        /// <summary>
        /// 有参数有返回值
        /// </summary>
        /// <typeparam name="TChannel"></typeparam>
        /// <param name="function"></param>
        /// <param name="proxy"></param>
        /// <returns></returns>
        public int ServiceInvoke<TChannel>(Func<TChannel, int> function, TChannel proxy)
        {
            // Same precondition as the void overload: a non-communication proxy throws
            // ArgumentException outside the try, so it is neither logged nor closed.
            ICommunicationObject descriptionTarget = proxy as ICommunicationObject;    
            if (null == descriptionTarget)
            {
                throw new ArgumentException(
                    "The proxy is not a valid channel implementing the ICommunicationObject interface",
                    "proxy");
            }
            // Stays 1 only if the function never runs (nConnectCount zero or less); otherwise it
            // holds the value returned by the successful attempt.
            int nResult = 1;
            // Same retry structure as the void overload: the function is attempted up to
            // nConnectCount times, and AgainConnect decides whether a failure is retried or
            // thrown.
            try
            {
                StartSW();
                // Invoke the operation 
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // A retried attempt calls the function again on the same proxy object.
                        nResult = function(proxy);
                        break;
                    }
                    catch (Exception e)
                    {
                        // try again to connect server if connect error
                        AgainConnect(e, i);
                    }
                }

                // The delegate's string form is used as the timing message.
                StopSW(function.ToString());
            }
            catch (Exception e)
            {
                // Any unrecovered failure is logged and rethrown as CIHDWSException with the
                // original message; the original exception is not attached.
                this.AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                // Make sure the proxy is truly closed
                CloseClient(descriptionTarget);
            }
            // Returned after the finally block has closed or aborted the proxy. A closed or
            // aborted WCF communication object cannot be opened again, so callers need a new proxy
            // for each ServiceInvoke call.
            return nResult;
        }
        #endregion
    }
}
