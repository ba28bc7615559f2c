/*
 * Forwards dispense-record searches and inserts to the drug web service, with one method per
 * service operation. Each method gets a fresh client from GetInstance and times its work between
 * StartSW and StopSW. It tries the call up to clsSettings.nConnectCount times, leaves the loop on
 * the first attempt that returns, and hands each failed attempt to AgainConnect with its index.
 * Anything that escapes the loop is logged with AddErrorLog and rethrown as CIHDWSException, and
 * CloseClient runs on the client in every case.
 */
using EMRS.DataModel;
using System;

namespace NorbeLio.IHDClinic
{
    public partial class CIHDDrug : CIHDBase
    {
        /// <summary>
        /// 根据过滤条件搜索药品发药记录列表
        /// </summary>
        /// <param name="clsDrugDispenseQry">药品库存查询条件类</param>s
        /// <param name="clslistDrugDispenseRec">药品发药记录信息列表</param>
        /// <returns>错误码</returns>
        public int SearchDrugDispenseRec(IHDDrugDispenseQry clsDrugDispenseQry, 
            ref IHDDrugDispenseRecList clslistDrugDispenseRec)
        {
            // Stays 1 when no attempt completes, for example when nConnectCount is zero, or when
            // every attempt throws and AgainConnect returns without throwing.
            int nReturn = 1;

            // Created before the try so the finally block can close it, and the same client serves
            // every retry of this call; an exception from GetInstance itself is neither logged nor
            // wrapped here.
            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                // With nConnectCount 3, a failure on attempt 0 goes to AgainConnect(ex, 0) and
                // attempt 1 is tried; a success there breaks out and its result is returned.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The ref list is sent to the service and updated from the reply.
                        nReturn = clsServiceClient.SearchDrugDispenseRec(clsDrugDispenseQry, 
                            ref clslistDrugDispenseRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                // Skipped when an exception leaves the loop, because control jumps straight to the
                // outer catch.
                StopSW("IHDClinic.CIHDDrug.SearchDrugDispenseRec");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Only the message is carried over; the original exception is not attached to the
                // new one.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs after a success, after exhausted retries and after the rethrow alike.
                CloseClient(clsServiceClient);
            }
            
            return nReturn;
        }

        /// <summary>
        /// 搜索药品发药记录（按时间段查询）
        /// </summary>
        /// <param name="clsDrugDispenseQry"></param>
        /// <param name="clsListDrugDispense"></param>
        /// <returns></returns>
        public int SearchDrugDispenseListByPID(IHDDrugDispenseQuery clsDrugDispenseQry,
            ref IHDDrugDispenseList clsListDrugDispense)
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
                        nReturn = clsServiceClient.SearchDrugDispenseListByPID(clsDrugDispenseQry,
                            ref clsListDrugDispense);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.SearchDrugDispenseListByPID");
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
        /// 搜索药品发药记录（按时间段查询）
        /// </summary>
        /// <param name="clsDrugDispenseQry">查询条件类</param>
        /// <param name="clsListDrugDispense">发药记录集合</param>
        /// <returns></returns>
        public int SearchDrugDispenseListByDept(IHDDrugDispenseQuery clsDrugDispenseQry,
            ref IHDDrugDispenseList clsListDrugDispense)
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
                        // Takes the same query type as SearchDrugDispenseListByPID and differs
                        // only in the service operation it calls.
                        nReturn = clsServiceClient.SearchDrugDispenseListByDept(clsDrugDispenseQry,
                            ref clsListDrugDispense);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.SearchDrugDispenseListByDept");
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

        public int InsertDrugDispenseRec(IHDDrugDispenseRec clsDrugDispenseRec)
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
                        // This is a write, so each further attempt sends the same record again.
                        nReturn = clsServiceClient.InsertDrugDispenseRec(clsDrugDispenseRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDOrderPrice.InsertDrugDispenseRec");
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
    }
}
