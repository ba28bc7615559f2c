/*
 * Declares the WCF contract for syncing charge prices and clinic-to-charge-item relations, either
 * as a whole set or for a single item, plus two flag operations. Unlike the other contracts, the
 * sync calls return their lists directly instead of through ref parameters.
 */
using EMRS.DataModel;
using System.ServiceModel;

namespace NorbeLio.RISSyncService
{
    #region 服务协议
    /// <summary>
    /// 外网数据同步接口
    /// </summary>
    [ServiceContract(ConfigurationName = "IRISDataSyncService")]
    public interface IRISDataSyncService
    {
        /// <summary>
        /// 同步医院的所有收费项目的价格
        /// </summary>        
        [OperationContract]
        IHDRISCurrentPriceList syncAllPriceList();

        /// <summary>
        /// 同步医院的单个收费项目的价格
        /// </summary>        
        [OperationContract]
        IHDRISCurrentPriceList synSinglePriceList(string strItemCode);

        /// <summary>
        /// 同步医院的所有门诊科室与核算项的关系
        /// </summary>
        [OperationContract]
        IHDRISClinicVSChargeList syncAllClinicCharge();

        /// <summary>
        /// 同步医院的单个门诊科室与核算项的关系
        /// </summary>
        [OperationContract]
        IHDRISClinicVSChargeList syncSingleClinicCharge(char? chClinicClass,string strItemCode);

        [OperationContract]
        int STARTEMRRISFlag();

        /// <summary>
        /// IsOneWay is not set, so this call is still request-reply even though it returns nothing.
        /// </summary>
        [OperationContract]
        void STOPEMRRISFlag();
    #endregion
    }
}
