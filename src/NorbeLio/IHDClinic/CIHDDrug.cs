/*
 * Client-side wrapper for the drug web service. The constructors hand the user session and an
 * optional configuration path to CIHDBase, and each public method forwards one call to a
 * DrugServiceClient. GetInstance builds a new client per call and points OperationContext.Current
 * at that client's channel before InitSoapHeader runs. The calling method then tries the operation
 * up to clsSettings.nConnectCount times and breaks on the first attempt that returns. It passes
 * each failure and its index to AgainConnect, logs and wraps any escaping exception as
 * CIHDWSException, and closes the client in finally.
 */
using EMRS.DataModel;
using System;
using System.ServiceModel;

namespace NorbeLio.IHDClinic
{
    public partial class CIHDDrug : CIHDBase
    {

        /// <summary>
        /// Same as the two-argument constructor with string.Empty as the configuration path.
        /// </summary>
        public CIHDDrug(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty) { }
        

        /// <summary>
        /// (可选)指定配置文件所在位置的初始化
        /// </summary>
        /// <param name="clsUserSession"></param>
        /// <param name="strConfigPath"></param>
        public CIHDDrug(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath) { }

        /// <summary>
        /// Init class
        /// </summary>
        private void InitClass()
        {

        }

        /// <summary>
        /// A new client is made for every call and closed by the calling method, so no channel is
        /// shared between calls.
        /// </summary>
        private DrugServiceClient GetInstance()
        {
            // The parameterless constructor is used, and strConfigPath given to the base class is
            // not passed to it here.
            DrugServiceClient clsServiceClient = new DrugServiceClient();
            // OperationContext.Current is per thread in WCF, and a context over InnerChannel makes
            // headers added through the current context travel on this client's calls. The
            // previous context is not restored, so this one stays set on the thread until the next
            // GetInstance replaces it.
            OperationContext.Current = new OperationContext(clsServiceClient.InnerChannel);
            // Called after the context swap, so anything it does through OperationContext.Current
            // acts on the context just bound to this client.
            InitSoapHeader();
            return clsServiceClient;
        }

        /// <summary>
        /// 根据过滤条件搜索药品库存列表
        /// </summary>
        /// <param name="clsDrugStockQry">药品库存查询条件类</param>s
        /// <param name="clsListDrugStockInfo">返回药品库存信息列表</param>
        /// <returns>错误码</returns>
        public int SearchDrugStock(IHDDrugStockQry clsDrugStockQry, ref IHDDrugStockInfoList clsListDrugStockInfo)
        {
            // Left at 1 if no attempt finishes without throwing.
            int nReturn = 1;

            // Created outside the try so finally can close it; an exception thrown by GetInstance
            // itself skips AddErrorLog and the CIHDWSException wrapping.
            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                // With nConnectCount 3, where attempts 0 and 1 throw and attempt 2 returns,
                // AgainConnect is called with 0 and then 1, and attempt 2's result is returned.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // SearchDrugStock and SearchDrugStockDetail take the same query and list
                        // types and differ only in the service operation they call.
                        nReturn = clsServiceClient.SearchDrugStock(clsDrugStockQry, ref clsListDrugStockInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Each failure is reported with its zero-based index; if AgainConnect
                        // throws, the loop ends and the outer catch logs and wraps that exception.
                        AgainConnect(ex, i);
                    }
                }
                // Skipped when an exception leaves the loop, because control jumps straight to the
                // outer catch.
                StopSW("IHDClinic.CIHDDrug.SearchDrugStock");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Only the message is copied, and the original exception is not attached as an
                // inner exception.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs on every path out of the try, so the client made for this call is closed
                // here.
                CloseClient(clsServiceClient);
            }
            
            return nReturn;
        }

        /// <summary>
        /// 根据过滤条件查药品库存列表（显示当前库存明细）
        /// </summary>
        /// <param name="clsDrugStockQry">药品库存查询条件类</param>s
        /// <param name="clsListDrugStockInfo">返回药品库存信息列表</param>
        /// <returns>错误码</returns>
        public int SearchDrugStockDetail(IHDDrugStockQry clsDrugStockQry, ref IHDDrugStockInfoList clsListDrugStockInfo)
        {
            int nReturn = 1;
            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nReturn = clsServiceClient.SearchDrugStockDetail(clsDrugStockQry, ref clsListDrugStockInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.SearchDrugStockDetail");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsServiceClient);
            }
            
            return nReturn;
        }

        /// <summary>
        /// 获取药品字典
        /// </summary>
        /// <param name="clsDrugDictQry">查询条件</param>
        /// <param name="clsListDrugDict">返回的药品列表</param>
        /// <returns>错误码</returns>
        public int GetDrugDict(IHDDrugDictQry clsDrugDictQry, ref IHDDrugDictList clsListDrugDict)
        {
            int nReturn = 1;

            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsListDrugDict is sent along with the query and updated from the reply.
                        nReturn = clsServiceClient.GetDrugDict(clsDrugDictQry, ref clsListDrugDict);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.GetDrugDict");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsServiceClient);
            }
            
            return nReturn;
        }

        /// <summary>
        /// 根据药品代码，查询药品信息
        /// </summary>
        /// <param name="strDrugCode"></param>
        /// <param name="clsDrugInfo"></param>
        /// <returns></returns>
        public int GetDrugInfo(string strDrugCode, ref IHDDrugInfo clsDrugInfo)
        {
            int nReturn = 1;

            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // A single IHDDrugInfo for strDrugCode comes back by ref rather than a
                        // list.
                        nReturn = clsServiceClient.GetDrugInfo(strDrugCode, ref clsDrugInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.GetDrugInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsServiceClient);
            }
            
            return nReturn;
        }

        /// <summary>
        /// 根据药品代码，查询药品信息.同时查询药典
        /// </summary>
        /// <param name="clsDrugInfoQry"></param>
        /// <param name="clsListDrugInfo"></param>
        /// <returns></returns>
        public int GetDrugMixedInfo(IHDDrugInfoQry clsDrugInfoQry, ref IHDDrugMixedInfoList clsListDrugInfo)
        {
            int nReturn = 1;

            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The mixed-info list is updated from the reply, and the query object is
                        // sent unchanged.
                        nReturn = clsServiceClient.GetDrugMixedInfo(clsDrugInfoQry, ref clsListDrugInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.GetDrugMixedInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsServiceClient);
            }
            
            return nReturn;
        }

        /// <summary>
        /// 调用药房配药
        /// </summary>
        /// <param name="strWardCode">病区</param>
        /// <param name="strDispensary">药房</param>
        /// <returns></returns>
        public int DrugDispence(string strWardCode, string strDispensary)
        {
            int nReturn = 1;

            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both codes go to the service unchanged, and only the returned code comes
                        // back.
                        nReturn = clsServiceClient.DrugDispence(strWardCode, strDispensary);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.DrugDispence");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsServiceClient);
            }
            return nReturn;
        }

        /// <summary>
        /// 更新药品库存数量
        /// </summary>
        /// <param name="strDrugCode">药品编码</param>
        /// <param name="strDrugSpecandFirmId">药品规格+厂家</param>
        /// <param name="strStorage">药房</param>
        /// <param name="dQuanty">库存数量</param>
        /// <returns></returns>
        public int UpdateDrugStockQuanty(string strDrugCode, string strDrugSpecandFirmId, string strStorage,
            double dQuanty)
        {
            int nReturn = 1;

            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // This is a write, so each retry sends the same quantity for the same
                        // drug, spec-and-firm and storage again.
                        nReturn = clsServiceClient.UpdateDrugStockQuanty(strDrugCode, strDrugSpecandFirmId, strStorage,
                                    dQuanty);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.UpdateDrugStockQuanty");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsServiceClient);
            }
            return nReturn;
        }

        /// <summary>
        /// 根据药品代码+规格厂家，获取药品发药信息
        /// </summary>
        /// <param name="strDrugCode">药品代码</param>
        /// <param name="strDrugSpecAndFirmID">药品规格厂家</param>
        /// <param name="strUnits">药品单位</param>
        /// <param name="strDoseUnits">药品药典单位</param>
        /// <param name="dDosePerUnits">药品药典单位数量</param>
        /// <returns>错误码</returns>
        public int GetDrugDictByDrugCodeAndFirmID(string strDrugCode, string strDrugSpecAndFirmID,
            ref string strUnits, ref string strDoseUnits, ref double? dDosePerUnits)
        {
            int nReturn = 1;

            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strUnits, strDoseUnits and the nullable dDosePerUnits are each passed by
                        // ref: the caller's values are sent, and each is updated from the reply.
                        nReturn = clsServiceClient.GetDrugDictByDrugCodeAndFirmID(strDrugCode,
                            strDrugSpecAndFirmID, ref strUnits, ref strDoseUnits, ref dDosePerUnits);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDOrderPrice.GetDrugDictByDrugCodeAndFirmID");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsServiceClient);
            }
            return nReturn;
        }

        /// <summary>
        /// 保存药品发药信息
        /// </summary>
        /// <param name="clsListInpChargeItem">病区计费项目表</param>
        /// <param name="clsListDrugStockQuanty">需要更新的药品库存列表</param>
        /// <param name="clsListDrugDispenseRec">发药记录列表</param>
        /// <param name="clsListOrder">医嘱列表</param>
        /// <returns></returns>
        public int SaveDrugDispence(IHDInpChargeItemTempList clsListInpChargeItem, IHDDrugStockQuantyList clsListDrugStockQuanty,
            IHDDrugDispenseRecList clsListDrugDispenseRec, IHDOrderList clsListOrder)
        {
            int nReturn = 1;

            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // All four lists travel in one request, and every retry resends all four.
                        nReturn = clsServiceClient.SaveDrugDispence(clsListInpChargeItem,
                            clsListDrugStockQuanty, clsListDrugDispenseRec, clsListOrder);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDOrderPrice.SaveDrugDispence");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(clsServiceClient);
            }
            // Holds the code from the attempt that completed, or 1 if none did.
            return nReturn;
        }
    }
}
