/*
 * Calls the outpatient prescription service for the caller, one remote operation per public
 * method. Each method gets a fresh OutPrescServiceClient from GetInstance and starts timing with
 * StartSW. It then tries the call in a loop bounded by clsSettings.nConnectCount, leaving on the
 * first reply and handing each failure, with its attempt index, to AgainConnect. An exception that
 * escapes is passed to AddErrorLog and rethrown as CIHDWSException carrying only its message.
 * CloseClient runs in finally whether the call succeeded or not. The result is the service's
 * integer reply, or 1 when no attempt returned, and ref arguments change only on a reply.
 */
using System;
using ModelMapping;
using System.ServiceModel;
using System.ServiceModel.Channels;
using EMRS.DataModel;
namespace NorbeLio.IHDOutDocOperation
{
    
    /// <summary>
    /// 门诊处方业务
    /// </summary>    
    public class CIHDOutpPresc : CIHDBase
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="clsUserSession">用户会话</param>
        public CIHDOutpPresc(CIHDUserSession clsUserSession) :
            base(clsUserSession, string.Empty)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="clsUserSession">用户会话</param>
        /// <param name="strConfigPath">配置文件路径</param>
        public CIHDOutpPresc(CIHDUserSession clsUserSession, string strConfigPath) :
            base(clsUserSession, strConfigPath)
        {
        }
        #endregion 构造函数

        private void InitClass()
        {
        }

        #region  用户名和密码
        private void InitCredentials()
        {
        }
        #endregion

        #region 执行开启

        /// <summary>
        /// Each public method calls this once, so every remote call gets its own client and no
        /// channel is shared between calls.
        /// </summary>
        private OutPrescServiceClient GetInstance()
        {

            // The parameterless constructor takes the endpoint for this service from the
            // application's configuration file.
            OutPrescServiceClient instance = new OutPrescServiceClient();

            // OperationContext.Current is per thread. Pointing it at a context over this client's
            // inner channel before InitSoapHeader runs means that call finds the new channel as
            // current. The context stays set after this method returns, until the next GetInstance
            // on the same thread replaces it.
            OperationContext.Current = new OperationContext(instance.InnerChannel);
            InitSoapHeader();

            return instance;
        }

        /// <summary>
        /// Sends the patient ID, strPhamCode and strPhamSpec. On a reply the ref list is replaced
        /// by the service's list, while a failed attempt leaves the caller's list untouched.
        /// </summary>
        public int GetOutBillItemsList(string strPatientID, string strPhamCode, string strPhamSpec, ref IHDOutpDoctorOrderItemsList clsOutpDoctorOrderItemsList)
        {
           
                // 1 is what the method returns when no attempt gets a reply. With nConnectCount at
                // 0 the loop body never runs and 1 is returned, and the value also stays 1 when
                // every attempt fails and AgainConnect returns each time.
                int iResult = 1;
                OutPrescServiceClient m_clsOutpPrescService = GetInstance();
                try
                {
                    try
                    {
                        // Timing starts before the first attempt, so the span that StopSW closes
                        // covers every retry and whatever AgainConnect does between them.
                        StartSW();
                        //执行业务逻辑
                        for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                        {
                            try
                            {
                                iResult = m_clsOutpPrescService.GetOutBillItemsList(strPatientID, strPhamCode, strPhamSpec, ref clsOutpDoctorOrderItemsList);
                                // Leaves on the first reply whatever its integer value, so a
                                // nonzero result from the service is not retried.
                                break;
                            }
                            catch (Exception ex)
                            {
                                // AgainConnect decides what follows a failure. If it returns, the
                                // next attempt runs; if it throws, the outer catch logs and wraps
                                // that exception.
                                AgainConnect(ex, nConnectTimes);
                            }
                        }
                        // Reached only when no exception escapes the loop; on the error path
                        // StopSW is skipped and only AddErrorLog records the call.
                        StopSW("IHDOutDocOperation.CIHDOutpPrescService.GetOutBillItemsList");
                    }
                    catch (Exception ex)
                    {
                        AddErrorLog(ex);
                        // Only the message moves into the new exception; the original type and
                        // stack trace are seen only by AddErrorLog.
                        throw new CIHDWSException(ex.Message);
                    }
                }
                finally
                {
                    // Runs on success and failure alike, so each client built by GetInstance is
                    // handed to CloseClient once.
                    CloseClient(m_clsOutpPrescService);
                }

                return iResult;
        }

        [OperationContract]
        public int GetOutBillItemsLevel(string strChargeType, string strItemCode, string strItemSpec, ref int nConstrainedLevel)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // nConstrainedLevel is an int passed by ref, so a reply overwrites the
                            // caller's variable while a failed attempt leaves it as it was.
                            iResult = m_clsOutpPrescService.GetOutBillItemsLevel(strChargeType, strItemCode, strItemSpec, ref nConstrainedLevel);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    // The label passed to StopSW names the operation, so timing for each method is
                    // told apart by this string alone.
                    StopSW("IHDOutDocOperation.CIHDOutpPrescService.GetOutBillItemsLevel");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }
        /// <summary>
        /// 开具小金额处方,门诊处方留观使用的方法
        /// </summary>
        /// <param name="clsOutpDoctorPresscMaster">处方主表</param>
        /// <param name="clsOutpOrderDescTemp">药嘱表温表</param>
        /// <param name="clsOutpBillItemsTemp">药品处方温表</param>
        /// <param name="clsOutpDoctorOrderITems">医嘱细项温表</param>
        /// <returns></returns>
        public int SaveOutpPrescLittleAmount(IHDOutpDoctorPrescMaster clsOutpDoctorPresscMaster, IHDOutpOrderDescTemp clsOutpOrderDescTemp, IHDOutpBillItemsTemp clsOutpBillItemsTemp, IHDOutpDoctorOrderItems clsOutpDoctorOrderITems)
        {
            // Starts at 1 like the other methods, so a loop that ends with no reply reports 1 here
            // too.
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // The four records are passed without ref, so nothing the service
                            // changes in them comes back; only the integer result reports the
                            // outcome. If an attempt fails after the service has received it and
                            // AgainConnect returns, the same save is sent again.
                            iResult = m_clsOutpPrescService.SaveOutpPrescLittleAmount(clsOutpDoctorPresscMaster, clsOutpOrderDescTemp, clsOutpBillItemsTemp, clsOutpDoctorOrderITems);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutDocOperation.CIHDOutpPrescService.SaveOutpPrescLittleAmount");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 开具处方,门诊执行使用的方法
        /// </summary>
        /// <param name="clsOutpDoctorPresscMaster">处方主表</param>
        /// <param name="clsOutpOrderDesc">药嘱表</param>
        /// <param name="clsOutpBillItems">药品处方表</param>
        /// <param name="clsOutpDoctorOrderITems">医嘱细项温表</param>
        /// <returns></returns>
        public int SaveOutpPrescEnoughAmount(IHDOutpDoctorPrescMaster clsOutpDoctorPresscMaster, IHDTBDOutpOrderDesc clsOutpOrderDesc, IHDTBDOutpBillItems clsOutpBillItems, IHDOutpDoctorOrderItems clsOutpDoctorOrderITems)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // Takes IHDTBDOutpOrderDesc and IHDTBDOutpBillItems where
                            // SaveOutpPrescLittleAmount takes the Temp types; the master and order
                            // item arguments have the same types in both.
                            iResult = m_clsOutpPrescService.SaveOutpPrescEnoughAmount(clsOutpDoctorPresscMaster, clsOutpOrderDesc, clsOutpBillItems, clsOutpDoctorOrderITems);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutDocOperation.CIHDOutpPrescService.SaveOutpPrescEnoughAmount");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 删除门诊处方主表
        /// </summary>
        /// <param name="dtVisitDate">发生时间</param>
        /// <param name="nVisitNo">发生次序</param>
        /// <returns></returns>
        public int DelOutpDoctorPrescMaster(DateTime dtVisitDate, int nVisitNo)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // Only dtVisitDate and nVisitNo are sent. The three delete methods
                            // below take the same pair, and calling all four for one visit makes
                            // four separate round trips, each with its own client, timing and
                            // retry loop. A later failure does not undo an earlier delete.
                            iResult = m_clsOutpPrescService.DelOutpDoctorPrescMaster(dtVisitDate, nVisitNo);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutDocOperation.CIHDOutpPrescService.DelOutpDoctorPrescMaster");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 删除门诊药嘱温表
        /// </summary>
        /// <param name="dtVisitDate">发生时间</param>
        /// <param name="nVisitNo">发生次序</param>
        /// <returns></returns>
        public int DelOutpOrderDescTemp(DateTime dtVisitDate, int nVisitNo)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // Same pair and pattern as DelOutpDoctorPrescMaster, against the order
                            // description operation on the service.
                            iResult = m_clsOutpPrescService.DelOutpOrderDescTemp(dtVisitDate, nVisitNo);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutDocOperation.CIHDOutpPrescService.DelOutpOrderDescTemp");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 删除门诊药品处方温表
        /// </summary>
        /// <param name="dtVisitDate"></param>
        /// <param name="nVisitNo"></param>
        /// <returns></returns>
        public int DelOutpBillItemsTemp(DateTime dtVisitDate, int nVisitNo)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // Same pair and pattern, against the bill item operation; the result
                            // is whatever integer the service returns for the delete.
                            iResult = m_clsOutpPrescService.DelOutpBillItemsTemp(dtVisitDate, nVisitNo);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutDocOperation.CIHDOutpPrescService.DelOutpBillItemsTemp");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 删除门诊医嘱细项
        /// </summary>
        /// <param name="dtVisitDate"></param>
        /// <param name="nVisitNo"></param>
        /// <returns></returns>
        public int DelOutpDoctorOrderItems(DateTime dtVisitDate, int nVisitNo)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // Last of the four deletes keyed by visit date and number, with the
                            // same retry and close behaviour.
                            iResult = m_clsOutpPrescService.DelOutpDoctorOrderItems(dtVisitDate, nVisitNo);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutDocOperation.CIHDOutpPrescService.DelOutpDoctorOrderItems");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 获取药品特殊说明
        /// </summary>
        /// <param name="strItemCode">项目编码</param>
        /// <param name="strItemSpec">药品规格</param>
        /// <param name="strUnit">药品单位</param>
        /// <param name="strSm">药品说明</param>
        /// <returns></returns>
        public int GetSpecialDiseaseEntity(string strItemCode, string strItemSpec, string strUnit, ref string strSm)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // On a reply strSm holds the string the service sent back, which may
                            // be null. On failure it keeps whatever the caller passed in.
                            iResult = m_clsOutpPrescService.GetSpecialDiseaseEntity(strItemCode, strItemSpec, strUnit, ref strSm);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutDocOperation.CIHDOutpPrescService.GetSpecialDiseaseEntity");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        ///获取处方单提示
        /// </summary>
        /// <param name="strPatId"></param>
        /// <param name="dtStartVisitDate"></param>
        /// <param name="dtEndVisitDate"></param>
        /// <returns></returns>
        public int GetOrderListByDay(string strPatId, DateTime dtStartVisitDate, DateTime dtEndVisitDate, ref IHDTBDOutpDoctorPrescMasterList clsOutpDoctorPrescMasterList)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // Both dates are sent as given; this method does not check that
                            // dtStartVisitDate precedes dtEndVisitDate.
                            iResult = m_clsOutpPrescService.GetOrderListByDay(strPatId, dtStartVisitDate, dtEndVisitDate, ref clsOutpDoctorPrescMasterList);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    // From this method on, the StopSW label starts with
                    // IHDOutp.CIHDDiagTreatAdmin, so timing entries for these calls are recorded
                    // under that prefix rather than IHDOutDocOperation.CIHDOutpPrescService.
                    StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOrderListByDay");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 获取药库药房
        /// </summary>
        /// <param name="strChargeTypeName"></param>
        /// <param name="strStorageType"></param>
        /// <returns></returns>
        public int GetStorageTypeByChargeType(string strChargeTypeName, ref string strStorageType)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // strStorageType is only written by the reply; its value on entry is
                            // sent with the request and then replaced.
                            iResult = m_clsOutpPrescService.GetStorageTypeByChargeType(strChargeTypeName, ref strStorageType);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutp.CIHDDiagTreatAdmin.GetStorageTypeByChargeType");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 由药势划分获取药库药房信息
        /// </summary>
        /// <param name="strStorageType"></param>
        /// <param name="strStorageCode"></param>
        /// <param name="strStorageName"></param>
        /// <returns></returns>
        public int GetStorageInfoBystorageType(string strStorageType, ref string strStorageCode, ref string strStorageName)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // Both ref strings are replaced from one reply, so the code and name
                            // returned always come from the same call.
                            iResult = m_clsOutpPrescService.GetStorageInfoBystorageType(strStorageType, ref strStorageCode, ref strStorageName);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutp.CIHDDiagTreatAdmin.GetStorageInfoBystorageType");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 获取药品具体信息
        /// </summary>
        /// <param name="nSupplyIndicator">药品供应标识</param>
        /// <param name="strStorageType">药库药房标识</param>
        /// <param name="strStorage">药库药房代码</param>
        /// <param name="strDrugCode">药品编码</param>
        /// <param name="clsDrugStock">药品</param>
        /// <returns></returns>
        public int GetDrugStandard(int nSupplyIndicator,string strStorageType ,string strStorage ,string strDrugCode, ref  DrugStock clsDrugStock)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // The DrugStock passed by ref goes out with the request, and on a
                            // reply the caller's variable refers to the object the service
                            // returned.
                            iResult = m_clsOutpPrescService.GetDrugStandard(nSupplyIndicator, strStorageType, strStorage, strDrugCode, ref clsDrugStock);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutp.CIHDDiagTreatAdmin.GetDrugStandard");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 获取门诊计价方案
        /// </summary>
        /// <param name="strChargeType">计价方案名称</param>
        /// <param name="clsChargePriceSchedule"></param>
        /// <returns></returns>
        public int GetChargePriceSchedule(string strChargeType, ref ChargePriceSchedule clsChargePriceSchedule)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // On a reply clsChargePriceSchedule is replaced by the schedule the
                            // service found for strChargeType; on failure the caller keeps the
                            // object it passed.
                            iResult = m_clsOutpPrescService.GetChargePriceSchedule(strChargeType, ref clsChargePriceSchedule);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutp.CIHDDiagTreatAdmin.GetChargePriceSchedule");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 获取药品名称
        /// </summary>
        /// <param name="strInputCode">已输入修改内容</param>
        /// <param name="chUserFlag"></param>
        /// <param name="strChargeType"></param>
        /// <param name="strDrugCode"></param>
        /// <param name="chItemClass"></param>
        /// <param name="clsDrugNameDict"></param>
        /// <returns></returns>
        public int GetOutpOrderDict(string strInputCode, char chUserFlag, string strChargeType, string strDrugCode, char chItemClass,ref DrugNameDict clsDrugNameDict)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // chUserFlag and chItemClass are single characters sent unchanged with
                            // the other arguments; the matching entry comes back through
                            // clsDrugNameDict by ref.
                            iResult = m_clsOutpPrescService.GetOutpOrderDict(strInputCode, chUserFlag, strChargeType, strDrugCode, chItemClass, ref clsDrugNameDict);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutpOrderDict");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }

        /// <summary>
        /// 获取药品库的帐务日期
        /// </summary>
        /// <param name="strStorageCode"></param>
        /// <param name="strStorageName"></param>
        /// <param name="nLimitDay"></param>
        /// <returns></returns>
        public int GetLimitDayByStorgeCode(string strStorageCode,ref string strStorageName,ref int nLimitDay)
        {
            int iResult = 1;
            OutPrescServiceClient m_clsOutpPrescService = GetInstance();
            try
            {
                try
                {
                    StartSW();
                    //执行业务逻辑
                    for (int nConnectTimes = 0; nConnectTimes < clsSettings.nConnectCount; nConnectTimes++)
                    {
                        try
                        {
                            // strStorageName and nLimitDay are both overwritten from one reply, so
                            // the name and the day limit always describe the same storage code.
                            iResult = m_clsOutpPrescService.GetLimitDayByStorgeCode(strStorageCode, ref strStorageName, ref nLimitDay);
                            break;
                        }
                        catch (Exception ex)
                        {
                            AgainConnect(ex, nConnectTimes);
                        }
                    }
                    StopSW("IHDOutp.CIHDDiagTreatAdmin.GetLimitDayByStorgeCode");
                }
                catch (Exception ex)
                {
                    AddErrorLog(ex);
                    throw new CIHDWSException(ex.Message);
                }
            }
            finally
            {
                CloseClient(m_clsOutpPrescService);
            }

            return iResult;
        }
        #endregion
    }
}
