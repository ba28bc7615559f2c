/*
 * Declares the WCF contract for inpatient prescriptions: saving prescriptions together with their
 * templates, deleting by prescription number, searching by patient and visit numbers, fetching a
 * new ID and looking up patient details.
 */
using System.ServiceModel;
using EMRS.DataModel;

namespace NorbeLio.PrescService
{
    #region  服务协议
    [ServiceContract(ConfigurationName = "IPrescService")]
    public interface IPrescService
    {
        #region
        [OperationContract]
        int SaveInHosPresc(IHDInHosPrescList clsListInHosPresc,IHDInHosPrescTempList clsListInHosPrescTemp);

        [OperationContract]
        int DeleteInHosPresc(string[] strListPrescNo);

        [OperationContract]
        int SearchInpPresc(string strPatientId, int[] nListVisitId,ref IHDInHosPrescList clsListInHosPresc);

        [OperationContract]
        int FetchNewInHosPrescID(ref int nPrescID);

        [OperationContract]
        int SearchPatsInfoByPID(string strPatientId,ref IHDInpPatInfo clsInpPatInfo);

        /// <summary>
        /// nInpNo is nullable, so a caller may send no inpatient number.
        /// </summary>
        [OperationContract]
        int SearchPatsInfoByInpNo(int ? nInpNo,ref IHDInpPatInfo clsInpPatInfo);
        #endregion
    }

    #endregion
}
