/*
 * Forwards trail-item and reminder operations to the remote reminder service and returns each
 * call's int status; the operations insert, read, update and delete trail items with their
 * reminder rows, delete quality-defect reminders and read time-line points. Every public method
 * follows one pattern: GetInstance creates a fresh client, binds the current OperationContext to
 * it and sets the SOAP header. The call is then tried up to clsSettings.nConnectCount times, with
 * base.AgainConnect handling each failure, and timing runs between StartSW and StopSW. Any
 * escaping exception is logged and rethrown as CIHDWSException, and the client is closed in
 * finally. No client is kept between calls, so the methods need no order among themselves.
 */
using System;
using EMRS.DataModel;
using MedicalTraceWSAccess;

namespace NorbeLio.IHDAct
{
	using NorbeLio;
	using NorbeLio.IHDAct;
    /// <summary>
    /// CIHDRemind提醒类
    /// </summary>
    public class CIHDRemind : CIHDBase
    {
        #region 构造函数
        /// <summary>
        /// CIHDRemind构造函数
        /// </summary>
        /// <param name="clsUserSession"> clsUserSession为NorbeLio客户端的使用当前配置文件IhdWsServices.dll.config的构造函数 </param>
        public CIHDRemind(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        /// <summary>
        /// Hands strConfigPath to CIHDBase, where the one-argument overload hands it string.Empty;
        /// how the base uses either value, including the clsSettings read later, is settled there.
        /// </summary>
        public CIHDRemind(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }
        #endregion

        #region private列表
        private void InitClass()
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitCredentials()
        {
        }


        /// <summary>
        /// 建立与WebServiceClient的连接并设置其属性
        /// </summary>
        /// <returns>服务类对象</returns>
        private RemindServiceClient GetInstance()
        {
            //建立与WebServiceClient的连接并设置其属性
            RemindServiceClient RemindServiceClient = new RemindServiceClient();
            // Replaces the thread's current OperationContext with one built over this client's
            // inner channel. It is set before InitSoapHeader runs, so a header placed through
            // OperationContext.Current at that point belongs to this client's channel. It stays
            // current after GetInstance returns.
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(RemindServiceClient.InnerChannel);
            //设置SoapHeader
            InitSoapHeader();
            //返回对象
            return RemindServiceClient;
        }
        #endregion

        #region 任务提醒模块
        /// <summary>
        /// 插入任务提醒二个表HDTrailItems、IHDRemind
        /// </summary>
        /// <param name="clsListTrailItems">IHDTrailItems列表</param>
        /// <returns></returns>
        public int InsertTrailItems(ref IHDTrailItemsList clsListTrailItems)
        {
            // Stays 1 unless an attempt returns. If AgainConnect lets every attempt pass, or
            // nConnectCount is 0 or less so the loop never runs, the caller receives 1 and no
            // service result.
            int nRet = 1;

            // Created before the try, so an exception from building the client or its header skips
            // the logging, the CIHDWSException wrap and the finally below.
            RemindServiceClient instance = this.GetInstance();
            try
            {
                // A null list is refused before any remote call. This CIHDWSException goes through
                // the outer catch like any other failure, so it is logged, rewrapped with the same
                // message, and the client is still closed.
                if (clsListTrailItems == null) throw new CIHDWSException("clsListTrailItems不允许为NULL");
                //计时
                base.StartSW();

                // Retries on the same client instance: with nConnectCount = 3 the call is tried at
                // i = 0, 1 and 2, and the first attempt that returns ends the loop through break.
                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsListTrailItems is ref, so on success the caller's variable holds the
                        // list the service sent back, and nRet holds the service's status.
                        nRet = instance.InsertTrailItems(ref clsListTrailItems);
                        break;
                    }
                    catch (Exception err)
                    {
                        // Each failure and its attempt index go to AgainConnect. If it returns,
                        // the next attempt follows; if it throws, the exception leaves the loop
                        // and reaches the outer catch.
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDAct.CIHDRemind.InsertTrailItems");

            }
            catch (Exception err)
            {
                this.AddErrorLog(err);
                // Only the message is kept, so callers always get CIHDWSException without the
                // original type or stack trace. StopSW is not reached on this path.
                throw new CIHDWSException(err.Message);
            }
            finally 
            {
                // Runs after success and after any failure once the client exists, so every call
                // releases the client it created.
                this.CloseClient(instance);
            }

            return nRet;
        }

        /// <summary>
        /// 获取IHD_TB_TRAILITEMS表的一条记录
        /// </summary>
        /// <param name="lItemID">记录的ID</param>
        /// <param name="clsTrailItems">返回的记录对象</param>
        /// <returns></returns>
        public int GetTrailItemsInfoByItemID(long lItemID, ref IHDTrailItems clsTrailItems)
        {
            int nRet = 1;

            RemindServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsTrailItems is ref: the caller's object is sent, and when the call
                        // returns the variable holds the record the service returned for lItemID.
                        nRet = instance.GetTrailItemsInfoByItemID(lItemID, ref clsTrailItems);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDAct.CIHDRemind.GetTrailItemsInfoByItemID");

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

            // A thrown failure never reaches this line; the value is either the service status or
            // the initial 1.
            return nRet;
        }

        /// <summary>
        /// 更新IHD_TB_TRAILITEMS表的一条记录
        /// </summary>
        /// <param name="clsTrailItems">更新的记录</param>
        ///  <returns></returns>
        public int UpdateTrailItem(IHDTrailItems clsTrailItems)
        {
            int nRet = 1;

            RemindServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // No argument is ref here, so nRet is the only thing this update reports
                        // back to the caller.
                        nRet = instance.UpdateTrailItem(clsTrailItems);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDAct.CIHDRemind.UpdateTrailItem");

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
        /// 得到医技提醒的时间线上的可选时可点
        /// </summary>
        /// <param name="strEMRTypeID"></param>
        /// <param name="clsListTimeLine"></param>
        /// <returns></returns>
        public int GetEMRTimeLine(string strEMRTypeID, ref IHDTimeLineList clsListTimeLine)
        {
            int nRet = 1;

            RemindServiceClient instance = this.GetInstance();
            try 
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // On a returning call, clsListTimeLine is replaced by the service's list
                        // for strEMRTypeID and nRet by its status.
                        nRet = instance.GetEMRTimeLine(strEMRTypeID, ref clsListTimeLine);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect( err,  i);
                    }
                }
                
                //计时
                base.StopSW("IHDAct.CIHDRemind.GetEMRTimeLine");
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
        /// 插入一条任务提醒到二个表IHD_TB_TRAILITEMS、IHD_TB_REMIND
        /// </summary>
        /// <param name="clsListTrailItems">IHD_TB_TRAILITEMS</param>
        /// <param name="clsListRemind">IHD_TB_REMIND</param>
        /// <returns></returns>
        public int InsertTrailItemAndRemind(ref IHDTrailItemsList clsListTrailItems, ref IHDRemindList clsListRemind)
        {
            int nRet = 1;

            RemindServiceClient instance = this.GetInstance();
            try
            {
                // The two checks run in this order, so when both lists are null the message names
                // clsListTrailItems.
                if (clsListTrailItems == null) throw new CIHDWSException("clsListTrailItems不允许为NULL");
                if (clsListRemind == null) throw new CIHDWSException("clsListRemind不允许为NULL");
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both lists are ref and are refreshed from one service response, so the
                        // caller reads back the trail items and reminders the service returned
                        // together.
                        nRet = instance.InsertTrailItemAndRemind(ref clsListTrailItems, ref clsListRemind);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDAct.CIHDRemind.InsertTrailItemAndRemind");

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
        /// 更新一条任务提醒到二个表IHD_TB_TRAILITEMS、IHD_TB_REMIND
        /// </summary>
        /// <param name="clsTrailItems">任务提醒实体</param>
        /// <param name="clsListRemind">与之相关联的病历提醒信息列表</param>
        /// <returns></returns>
        public int UpdateTrailItemAndRemind(IHDTrailItems clsTrailItems, IHDRemindList clsListRemind)
        {
            int nRet = 1;

            RemindServiceClient instance = this.GetInstance();
            try
            {
                // Only clsListRemind is checked; clsTrailItems is forwarded as given.
                if (clsListRemind == null) throw new CIHDWSException("clsListRemind不允许为NULL");
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = instance.UpdateTrailItemAndRemind(clsTrailItems, clsListRemind);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDAct.CIHDRemind.UpdateTrailItemAndRemind");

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
        /// 删除一条任务提醒到二个表IHD_TB_TRAILITEMS、IHD_TB_REMIND
        /// </summary>
        /// <param name="clsTrailItems">任务提醒实体</param>
        /// <param name="clsDeleteRemind">与之相关联的病历提醒信息列表查询实体</param>
        /// <returns></returns>
        public int DeleteTrailItemAndRemind(IHDTrailItems clsTrailItems, IHDDeleteRemind clsDeleteRemind)
        {
            int nRet = 1;

            RemindServiceClient instance = this.GetInstance();
            try
            {
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both arguments are forwarded unchecked; nRet carries the service's
                        // status as the only result.
                        nRet = instance.DeleteTrailItemAndRemind(clsTrailItems, clsDeleteRemind);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDAct.CIHDRemind.DeleteTrailItemAndRemind");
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
        /// 删除病历缺陷信息提醒
        /// </summary>
        /// <param name="clsMedicalQCMSG">病历缺陷信息</param>
        /// <param name="clsListRemind">与之相关联的病历提醒信息列表</param>
        /// <returns></returns>
        public int DeleteMedicalQCMSGRemind(IHDMedicalQCMSG clsMedicalQCMSG, IHDRemindList clsListRemind)
        {
            int nRet = 1;

            RemindServiceClient instance = this.GetInstance();
            try
            {
                // As in UpdateTrailItemAndRemind, only the reminder list is required here;
                // clsMedicalQCMSG is forwarded without a check.
                if (clsListRemind == null) throw new CIHDWSException("clsListRemind不允许为NULL");
                //计时
                base.StartSW();

                for (int i = 0; i < base.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = instance.DeleteMedicalQCMSGRemind(clsMedicalQCMSG, clsListRemind);
                        break;
                    }
                    catch (Exception err)
                    {
                        base.AgainConnect(err,  i);
                    }
                }
                //计时
                base.StopSW("IHDAct.CIHDRemind.DeleteMedicalQCMSGRemind");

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

            // Returns the service's status, or the initial 1 when no attempt returned.
            return nRet;
        }

        #endregion

    }
}
