/*
 * Forwards registration-side queries and updates to the remote registration service. These cover
 * first-visit counts, maximum patient and new visit codes, clinic type and price lookups, card,
 * prepayment and insurance data, charge type codes and clinic master records. Each public method
 * repeats the same path: GetInstance creates a new ToRegisterServiceClient and binds the thread's
 * OperationContext and SOAP header to it, and the call is tried up to clsSettings.nConnectCount
 * times with AgainConnect handling each failure. StartSW and StopSW bracket the attempts, any
 * escaping exception is logged and rethrown as CIHDWSException carrying only its message, and the
 * client is closed in finally. Most results come back through ref parameters, while the int return
 * is the service's status, or 1 when no attempt returned.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Security;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Security.Policy;
using EMRS.DataModel;

namespace NorbeLio.IHDOutDocOperation
{
	using NorbeLio.IHDOCO;
	using NorbeLio;

    /// <summary>
    /// CIHDToRegister类
    /// 病人进入门诊前的操作
    /// </summary>
    /// 
    public class CIHDToRegister : CIHDBase
    {
        /// <summary>
        /// CIHDToRegister构造函数
        /// </summary>
        /// <param name="clsUserSession"> clsUserSession为NorbeLio客户端的使用当前配置文件IhdWsServices.dll.config的构造函数 </param>
        public CIHDToRegister(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {           
        }

        /// <summary>
        /// Passes strConfigPath on to CIHDBase; the one-argument constructor passes string.Empty in
        /// its place.
        /// </summary>
        public CIHDToRegister(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        #region private列表
        /// <summary>
        /// 初始化类
        /// </summary>
        private void InitClass()
        {
        }

        /// <summary>
        /// 初始化凭证
        /// </summary>
        private void InitCredentials()
        {
        }

        /// <summary>
        /// 建立与WebServiceClient的连接并设置其属性
        /// </summary>
        /// <returns>服务类对象</returns>
        private ToRegisterServiceClient GetInstance()
        {
            //建立与WebServiceClient的连接并设置其属性
            ToRegisterServiceClient ToRegisterService = new ToRegisterServiceClient();
            // Sets OperationContext.Current to a context on this client's inner channel before
            // InitSoapHeader runs, so the SOAP header step works against this client rather than
            // whichever context the thread held before. The replacement outlives this method.
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(ToRegisterService.InnerChannel);
            //设置SoapHeader
            InitSoapHeader();
            //返回对象
            return ToRegisterService;
        }
        #endregion

        /// <summary>
        /// Forwards strPatCode and the caller's nCount to the service. nCount is ref, so after a
        /// returning call the caller reads the count the service sent back, while the int result is
        /// the service's own status code.
        /// </summary>
        public int IsFirstSeeDoctor(string strPatCode, ref int nCount)
        {
            // Stays 1 unless an attempt returns. With nConnectCount set to 0 the loop body never
            // runs, and 1 comes back with no service call made.
            int nRet = 1;

            // Built before the try. If creating the client or setting its header fails, that
            // exception reaches the caller unlogged and unwrapped, and CloseClient is not called
            // for it.
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                // Bounded retry on the same client: for nConnectCount = 2 the service is tried at
                // i = 0 and, only if that throws and AgainConnect returns, again at i = 1.
                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = instance.IsFirstSeeDoctor(strPatCode, ref nCount);
                        break;
                    }
                    catch (Exception err)
                    {
                        // AgainConnect decides per failure whether to go on; an exception it
                        // throws leaves the loop and is caught by the outer handler below.
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.IsFirstSeeDoctor");

            }
            catch (Exception err)
            {
                // Logs the failure before the rethrow, so the log keeps the original exception
                // while the caller gets a CIHDWSException carrying only its message.
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                // Closes this call's client whether the call succeeded, used up its attempts or
                // threw.
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 获取最大标识号
        /// </summary>
        /// <param name="strPatCode">病人标识</param>
        /// <param name="nMaxOutPatientCode">最大标识号</param>
        /// <returns></returns>
        public int GetMaxOutPatientCode(string strPatCode, ref int nMaxOutPatientCode)
        {
            int nRet = 1;

            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                // Reuses the same instance and the same ref variable on every attempt, up to
                // clsSettings.nConnectCount of them.
                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nMaxOutPatientCode is ref: its incoming value is sent with strPatCode,
                        // and on a returning call the caller's variable holds the value the
                        // service sent back.
                        nRet = instance.GetMaxOutPatientCode(strPatCode, ref nMaxOutPatientCode);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetMaxOutPatientCode");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                // Wraps whatever escaped, including an exception thrown by AgainConnect itself,
                // into a CIHDWSException with the same message after logging it.
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                // Closing here releases the client from GetInstance on success and on the rethrow
                // path alike.
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 修改病人对象
        /// </summary>
        /// <param name="clsClinicMaster">病人对象</param>
        /// <param name="strDoctor">操作人的工号</param>
        /// <returns></returns>
        public int UpdateClinicMasterState(string strDoctor, IHDClinicMaster clsClinicMaster)
        {
            // Default result when no attempt returns. This update has no ref or out argument, so
            // this int is all the caller learns.
            int nRet = 1;
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = instance.UpdateClinicMasterState(strDoctor, clsClinicMaster);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.UpdateClinicMasterState");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                // Each path through the update ends by handing this client to CloseClient,
                // including a failed update.
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 得到号类价格信息
        /// </summary>
        /// <param name="strClinicType">号类</param>
        /// <param name="clsClinicTypeDict">号类价格对象</param>
        /// <returns></returns>
        public int GetClinicPriceInfo(string strClinicType, ref IHDTBClinicTypeDict clsClinicTypeDict)
        {
            int nRet = 1;

            // A fresh client per call; nothing from an earlier method call on this object is
            // reused.
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsClinicTypeDict is ref: the caller's object is sent with
                        // strClinicType, and after a returning call the variable refers to the
                        // record the service supplied.
                        nRet = instance.GetClinicPriceInfo(strClinicType, ref clsClinicTypeDict);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetClinicPriceInfo");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }     
   
        /// <summary>
        /// 获取病人就诊卡的状态
        /// </summary>
        /// <param name="strPatCode">病人标识</param>
        /// <param name="strPatCardStatus">病人就诊卡状态</param>
        /// <returns></returns>
        public int GetPatCardStatus(string strPatCode, ref string strPatCardStatus, ref string strPatCardRuncode)
        {
            int nRet = 1;

            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // One call fills two ref strings, strPatCardStatus and strPatCardRuncode;
                        // both are sent with whatever the caller put in them.
                        nRet = instance.GetPatCardStatus(strPatCode, ref strPatCardStatus, ref strPatCardRuncode);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetPatCardStatus");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 获取总预缴费
        /// </summary>
        /// <param name="strPatCode">病人标识</param>
        /// <param name="dTotalCharge">总预缴费</param>
        public int GetPrePay(string strPatCode, ref double dTotalPayment, ref double dTotalCharge)
        {
            // nRet starts at 1, which is also the value returned if AgainConnect lets all attempts
            // fail.
            int nRet = 1;

            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both totals are ref doubles returned by the same call, so the caller
                        // reads dTotalPayment and dTotalCharge from one service response rather
                        // than two.
                        nRet = instance.GetPrePay(strPatCode, ref dTotalPayment, ref dTotalCharge);
                        break;
                    }
                    catch (Exception err)
                    {
                        // A failed attempt moves the loop on only if AgainConnect returns; the
                        // next attempt requests both totals again from the start.
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetPrePay");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 获取会诊收费价格
        /// </summary>
        /// <param name="strClinicType">号类</param>
        /// <param name="dIndagationPrice">会诊收费价格</param>
        /// <returns></returns>
        public int GetIndagationPrice(string strClinicType, ref double dIndagationPrice)
        {
            int nRet = 1;
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // dIndagationPrice is ref and is looked up by strClinicType; the status
                        // goes to nRet, and the loop stops at the first attempt that returns.
                        nRet = instance.GetIndagationPrice(strClinicType, ref dIndagationPrice);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetIndagationPrice");

            }
            catch (Exception err)
            {
                // The log receives the original exception; callers see only its message in the new
                // CIHDWSException.
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            // A returning service call decides this value; a thrown failure never reaches here
            // because the catch above always rethrows.
            return nRet;
        }

        /// <summary>
        /// 获取门诊收费价格
        /// </summary>
        /// <param name="strChargeType">费用性质</param>
        /// <param name="dOutpatientPrice">门诊收费价格</param>
        /// <returns></returns>
        public int GetOutpatientPrice(string strChargeType, ref double dOutpatientPrice)
        {
            int nRet = 1;

            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Keyed by strChargeType rather than a clinic type; dOutpatientPrice is
                        // ref and holds the service's value after a returning call.
                        nRet = instance.GetOutpatientPrice(strChargeType, ref dOutpatientPrice);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetIndagationPrice");

            }
            catch (Exception err)
            {
                // Same handling as the other price lookups: the log keeps the full exception, and
                // the caller gets CIHDWSException with its message.
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 获取科室特色诊疗费
        /// </summary>
        /// <param name="strDeptCode">科室编号</param>
        /// <param name="strChargeType">费用性质</param>
        /// <param name="dSpecialDepthPrice">科室特色门诊价格</param>
        /// <returns></returns>
        public int GetSpecialDepthPrice(string strDeptCode, string strChargeType, ref double dSpecialDepthPrice)
        {
            int nRet = 1;

            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Two keys, strDeptCode then strChargeType, select the price;
                        // dSpecialDepthPrice is ref and receives the service's value.
                        nRet = instance.GetSpecialDepthPrice(strDeptCode, strChargeType, ref dSpecialDepthPrice);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetSpecialDepthPrice");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            // Returns the status of the attempt that returned, or 1 when none did.
            return nRet;

        }

        /// <summary>
        /// 获取军保改革费
        /// </summary>
        /// <param name="strClinicCode">号类编码</param>
        /// <param name="strChargeType">费用性质</param>
        /// <param name="dClinicPrice">挂号费</param>
        /// <param name="dChargePrice">收费点费</param>
        /// <returns></returns>
        public int GetArmyHealthCareReformPrice(string strClinicCode, string strChargeType, ref double dClinicPrice, ref double dChargePrice)
        {
            int nRet = 1;
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                // With nConnectCount = 1 there is a single attempt: a failure goes to AgainConnect
                // with i = 0 and, if it returns, the loop ends and 1 is returned.
                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The code pair strClinicCode and strChargeType yields two ref prices in
                        // one call, dClinicPrice and dChargePrice.
                        nRet = instance.GetArmyHealthCareReformPrice(strClinicCode, strChargeType, ref dClinicPrice, ref dChargePrice);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetArmyHealthCareReformPrice");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 获取加收
        /// </summary>
        /// <param name="strClinicType">号类</param>
        /// <param name="chExtraCharge">号类加收额(Y 1)</param>
        /// <returns></returns>
        public int GetExtraCharge(string strClinicType, ref char chExtraCharge)
        {
            int nRet = 1;

            // Each method creates its own client, so two calls on the same CIHDToRegister object
            // do not share a client instance.
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // chExtraCharge is a ref char rather than a number, so the caller receives
                        // a single character from the service for strClinicType.
                        nRet = instance.GetExtraCharge(strClinicType, ref chExtraCharge);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetExtraCharge");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                // Every path that reached the try ends by handing the extra-charge client to
                // CloseClient.
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 获取号类信息
        /// </summary>
        /// <param name="clsRegisterInfo">号类信息类</param>
        /// <returns></returns>
        public int GetRegisterInfo(string strClinicType, ref IHDRegisterInfo clsRegisterInfo)
        {
            int nRet = 1;

            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsRegisterInfo is ref and is filled for strClinicType; the incoming
                        // object is sent as well.
                        nRet = instance.GetRegisterInfo(strClinicType, ref clsRegisterInfo);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetRegisterInfo");
            }
            catch (Exception err)
            {
                // Any exception from the loop, including a CIHDWSException, is wrapped again here
                // with the same message.
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 新增病人
        /// </summary>
        /// <param name="clsClinicMaster">病人</param>
        /// <param name="clsPatMasterIndex">病人信息</param>
        /// <param name="clsPatAndClinicMaster">病人信息</param>
        /// <returns></returns>
        public int GetClinicMasterState(IHDClinicMaster clsClinicMaster, IHDPatMasterIndex clsPatMasterIndex, ref IHDPatAndClinicMaster clsPatAndClinicMaster)
        {
            int nRet = 1;

            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsClinicMaster and clsPatMasterIndex are sent by value while
                        // clsPatAndClinicMaster is ref, so the combined result reaches the caller
                        // only through that last argument and nRet.
                        nRet = instance.GetClinicMasterState(clsClinicMaster, clsPatMasterIndex, ref clsPatAndClinicMaster);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.InsertClinicMasterState");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                // Callers cannot tell failure types apart: every error from this call arrives as
                // CIHDWSException with the original message.
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 获取病人列表
        /// </summary>
        /// <param name="strDeptCode">科室编码</param>
        /// <param name="clsClinicMasterList">病人列表</param>
        /// <returns></returns>
        public int GetClinicMasterInfoList(string strDeptCode, ref IHDClinicMasterList clsClinicMasterList)
        {
            int nRet = 1;
            // Created outside the try like in every method here, so a client that fails to be
            // created is never passed to CloseClient.
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                // Each retry requests the whole department list again through the same call.
                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsClinicMasterList is ref and, after a returning call, holds the list
                        // the service returned for strDeptCode.
                        nRet = instance.GetClinicMasterInfoList(strDeptCode, ref clsClinicMasterList);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetClinicMasterInfoList");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;       
        }  

        /// <summary>
        /// 得到病人的保险信息列表
        /// </summary>
        /// <param name="strPatCode">病人标识</param>
        /// <param name="clsInsuranceAccountsList">病人保险信息列表</param>
        /// <returns></returns>
        public int GetInsuranceInfoList(string strPatCode, ref IHDInsuranceAccountsList clsInsuranceAccountsList)
        {
            int nRet = 1;

            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsInsuranceAccountsList is ref; the caller's list is sent with
                        // strPatCode and replaced by the service's list on a returning call.
                        nRet = instance.GetInsuranceInfoList(strPatCode, ref clsInsuranceAccountsList);
                        break;
                    }
                    catch (Exception err)
                    {
                        // Passing i tells AgainConnect which attempt failed; i = 0 is the first.
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetInsuranceInfooList");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 产生一个新的就诊标识
        /// </summary>
        /// <param name="nVisitCode">就诊标识</param>
        /// <returns></returns>
        public int GetVisitCode(ref int nVisitCode)
        {
            int nRet = 1;
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nVisitCode is the only argument and is ref, so the new code is read from
                        // the caller's variable while nRet carries the status.
                        nRet = instance.GetVisitCode(ref nVisitCode);
                        break;
                    }
                    catch (Exception err)
                    {
                        // If this attempt fails, AgainConnect decides whether the next i requests
                        // a code again.
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetVisitCode");

            }
            catch (Exception err)
            {
                // The log entry is the only place the original exception object survives; the
                // caller's exception is built from its Message string alone.
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }
        
        /// <summary>
        /// 通过费用性质名称寻找费用性质代码
        /// </summary>
        /// <param name="strChargeTypeName">费用性质名称</param>
        /// <param name="nChargeType">费用性质代码</param>
        /// <returns></returns>
        public int GetChargeTypeByName(string strChargeTypeName, ref int nChargeType)
        {
            int nRet = 1;
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                // Up to nConnectCount lookups of the same name; the first that returns ends the
                // loop.
                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Maps strChargeTypeName to a numeric code returned through the ref
                        // nChargeType; nRet holds the service status.
                        nRet = instance.GetChargeTypeByName(strChargeTypeName, ref nChargeType);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.nChargeType");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 获得IHD_TB_CLINICTYPEDICT表的记录集列表
        ///  </summary>
        /// <param name="clsIHDTBClinicTypeDictList">记录集列表</param>
        public int GetClinicTypeDict(ref IHDTBClinicTypeDictList clsIHDTBClinicTypeDictList)
        {
            int nRet = 1;

            // Client built per call and closed in the finally below; the OperationContext it sets
            // stays on the thread afterwards.
            ToRegisterServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The only argument is the ref list, so the whole result comes back in
                        // clsIHDTBClinicTypeDictList after a returning call.
                        nRet = instance.GetClinicTypeDict(ref clsIHDTBClinicTypeDictList);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDOutDocOperation.CIHDToRegisterService.GetClinicTypeDict");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                throw new CIHDWSException(err.Message);
            }
            finally
            {
                // Closes the client on every path that reached the try, including a failed or
                // used-up retry loop.
                this.CloseClient(instance);
            }

            // Either the service's status or 1 when no attempt returned; a failure never reaches
            // this line because the catch above rethrows.
            return nRet;
        }
    }
}
