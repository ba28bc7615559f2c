/*
 * Passes stock-expiry, drug-detail and drug-proportion queries and a drug incompatibility check
 * through to the drug web service. Each method gets a fresh client from GetInstance and calls
 * StartSW before a retry loop bounded by clsSettings.nConnectCount, with StopSW after it.
 * AgainConnect receives each failed attempt. AddErrorLog and a CIHDWSException handle anything
 * that escapes, and CloseClient runs in finally. Results come back through ref arguments and the
 * return value.
 */
using EMRS.DataModel;
using System;

namespace NorbeLio.IHDClinic
{
    public partial class CIHDDrug : CIHDBase
    {

        /// <summary>
        /// 显示药品库存数量有效期
        /// </summary>
        /// <param name="clsStockExpQry"></param>
        /// <param name="clslistDrugStockExpInfo"></param>
        /// <returns></returns>
        public int SearchDrugStockExp(DrugStockExpQry clsStockExpQry, ref IHDDrugStockExpInfoList clslistDrugStockExpInfo)
        {
            // Returned as is if the loop completes no attempt.
            int nReturn = 1;

            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                // The attempt index goes to AgainConnect: with nConnectCount 2 and both attempts
                // throwing, it is called with 0 and then with 1.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clslistDrugStockExpInfo is sent to the service and updated from the
                        // reply.
                        nReturn = clsServiceClient.SearchDrugStockExp(clsStockExpQry, ref clslistDrugStockExpInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.SearchDrugStockExp");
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
        /// 根据药品编码获取药品详细信息
        /// </summary>
        /// <param name="strDrugCode"></param>
        /// <param name="doctorDrugInfo"></param>
        /// <returns></returns>
        public int GetDrugInformationByDrugCode(string strDrugCode, ref IHDDoctorDrugInfoList doctorDrugInfo)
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
                        // strDrugCode goes to the service as given, and the matching entries come
                        // back in the doctorDrugInfo list.
                        nReturn = clsServiceClient.GetDrugInformationByDrugCode(strDrugCode, ref doctorDrugInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.GetDrugInformationByDrugCode");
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
        /// 查询科室药品比例
        /// </summary>
        /// <param name="clsDeptDrugProportionQry"></param>
        /// <param name="clsListDeptDrugProportion"></param>
        /// <returns></returns>
        public int SearchDeptDrugProportion(
            IHDDeptDrugProportionQry clsDeptDrugProportionQry, 
            ref IHDDeptDrugProportionList clsListDeptDrugProportion)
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
                        // The query object is sent unchanged, and the proportion list is updated
                        // from the reply.
                        nReturn = clsServiceClient.SearchDeptDrugProportion(clsDeptDrugProportionQry, ref clsListDeptDrugProportion);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.SearchDeptDrugProportion");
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
        /// 查询医生用药比例
        /// </summary>
        /// <param name="clsDoctorDrugProportionQry"></param>
        /// <param name="clsListDoctorDrugProportion"></param>
        /// <returns></returns>
        public int SearchDoctorDrugProportion(
            IHDDoctorDrugProportionQry clsDoctorDrugProportionQry,
            ref IHDDoctorDrugProportionList clsListDoctorDrugProportion)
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
                        // The result list arrives through the ref argument, while nReturn holds
                        // the code the service returns.
                        nReturn = clsServiceClient.SearchDoctorDrugProportion(clsDoctorDrugProportionQry, ref clsListDoctorDrugProportion);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.SearchDeptDrugProportion");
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
        /// Returns the service's bool for the drugs in clsListDrugDict, and
        /// strIncompatibilityDrugs, passed by ref, is updated from the reply as a single string
        /// rather than a list.
        /// </summary>
        public bool IsPharmacologicalIncompatibility(IHDDrugDictList clsListDrugDict,
            ref string strIncompatibilityDrugs)
        {
            // false is also the result when no attempt completes, so a caller sees the same value
            // as a false reply from the service.
            bool nReturn = false;
            DrugServiceClient clsServiceClient = this.GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nReturn = clsServiceClient.IsPharmacologicalIncompatibility(clsListDrugDict, ref strIncompatibilityDrugs);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // A failed attempt goes to AgainConnect with its index, as in the
                        // int-returning methods; if that call throws, the outer catch takes over.
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDDrug.SearchDeptDrugProportion");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Only ex.Message reaches the caller, as in the other methods.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Closes the client whether the check returned or threw.
                CloseClient(clsServiceClient);
            }
            return nReturn;
        }
    }
}
