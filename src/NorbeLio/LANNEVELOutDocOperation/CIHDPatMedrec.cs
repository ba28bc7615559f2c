/*
 * Wraps a patient medical record web service for reading, saving and updating outpatient records
 * and for managing record templates keyed by disease dictionary entries. Each public method
 * creates a client with GetInstance, which binds OperationContext to the client's channel and sets
 * SOAP headers, then times the call with StartSW and StopSW, retries it up to
 * clsSettings.nConnectCount times through AgainConnect, logs any escaping exception with
 * AddErrorLog before rethrowing it as CIHDWSException, and closes the client in finally. Results
 * come back through ref parameters and the int return value, which stays 1 when no attempt
 * returned.
 */
using System;
using EMRS.DataModel;

using System.ServiceModel.Channels;
using System.ServiceModel;
namespace NorbeLio.LANNEVELOutDocOperation
{
    /// <summary>
    /// 病历信息WebServices调用接口
    /// </summary>
    public class CIHDPatMedrec : CIHDBase
    {
        /// <summary>
        /// Passes an empty config path to the base.
        /// </summary>
        public CIHDPatMedrec(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }
        public CIHDPatMedrec(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        private void InitClass()
        {
        }

        private void InitCredentials()
        {
        }

        /// <summary>
        /// A new client per call; the caller never sees it and each public method closes it itself.
        /// </summary>
        private PatMedrecServiceClient GetInstance()
        {           
            PatMedrecServiceClient clsPatMedrec = new PatMedrecServiceClient();
            // Must run before InitSoapHeader so that headers set through OperationContext.Current
            // attach to this client's channel.
            OperationContext.Current = new OperationContext(clsPatMedrec.InnerChannel);
            InitSoapHeader();
            return clsPatMedrec;
        }

        /// <summary>
        /// 获取病历信息
        /// </summary>
        /// <param name="strPatientId">病人编号</param>
        /// <param name="nOutpId">就诊次数</param>
        /// <param name="clsOutpMedrec">出来门诊病历记录</param>
        /// <returns>执行结果</returns>
        public int GetPatMedrec(string strPatientId, int nOutpId, ref LANNEVELOutpMedrec clsOutpMedrec)
        {
            // Stays 1 if no attempt returns, for example when nConnectCount is 0.
            int nResult = 1;
            PatMedrecServiceClient clsPatMedrec = GetInstance();

            try
            {
                StartSW();
                // The loop ends on the first call that returns; each failure passes its attempt
                // index to AgainConnect.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The patient ID and visit number select one record, written back through
                        // clsOutpMedrec.
                        nResult = clsPatMedrec.GetPatMedrec(strPatientId, nOutpId, ref clsOutpMedrec);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                // The label is recorded only if no exception left the loop.
                StopSW("LANNEVELOutDocOperation.CIHDPatMedrecService.GetPatMedrec");
            }
            catch (Exception eErr)
            {
                // Logged before wrapping, so the original exception is recorded even though only
                // its message reaches the caller.
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                // Runs on both paths, including after the rethrow above.
                CloseClient(clsPatMedrec);
            }

            return nResult;
        }

        /// <summary>
        /// 保存病历信息
        /// </summary>
        /// <param name="clsOutpMedrec">出来门诊病历记录</param>
        /// <returns>执行结果</returns>
        public int SavePatMedrec(LANNEVELOutpMedrec clsOutpMedrec)
        {
            int nResult = 1;
            PatMedrecServiceClient clsPatMedrec = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The record is sent as given; the service result is returned unchanged.
                        nResult = clsPatMedrec.SavePatMedrec(clsOutpMedrec);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELOutDocOperation.CIHDPatMedrecService.SavePatMedrec");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsPatMedrec);
            }

            return nResult;
        }

        /// <summary>
        /// 获取指定病人的所有门诊病历数据
        /// </summary>
        /// <param name="strPatientId">病人编号</param>
        /// <param name="clsOutpMedrecList">出来门诊病历记录列表</param>
        /// <returns>执行结果</returns>
        public int GetPatMedrecList(string strPatientId, ref LANNEVELOutpMedrecList clsOutpMedrecList)
        {
            int nResult = 1;
            PatMedrecServiceClient clsPatMedrec = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // All of the patient's outpatient records are written back through the ref
                        // list, replacing the caller's reference.
                        nResult = clsPatMedrec.GetPatMedrecList(strPatientId, ref clsOutpMedrecList);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELOutDocOperation.CIHDPatMedrecService.GetPatMedrecList");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsPatMedrec);
            }

            return nResult;
        }

        /// <summary>
        /// 更新病历信息
        /// </summary>
        /// <param name="clsOutpMedrec">出来门诊病历记录</param>
        /// <returns>执行结果</returns>
        public int UpdatePatMedrec(LANNEVELOutpMedrec clsOutpMedrec)
        {
            int nResult = 1;
            PatMedrecServiceClient clsPatMedrec = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Same pattern as SavePatMedrec, calling the service's update operation.
                        nResult = clsPatMedrec.UpdatePatMedrec(clsOutpMedrec);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELOutDocOperation.CIHDPatMedrecService.UpdatePatMedrec");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsPatMedrec);
            }

            return nResult;
        }

        /// <summary>
        /// 保存病历模板
        /// </summary>
        /// <param name="clsDiseaseDict">病症字典</param>
        /// <returns>执行结果</returns>
        public int SaveMedrecTemplet(LANNEVELDiseaseDict clsDiseaseDict)
        {
            int nResult = 1;
            PatMedrecServiceClient clsPatMedrec = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Templates are stored as disease dictionary entries.
                        nResult = clsPatMedrec.SaveMedrecTemplet(clsDiseaseDict);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELOutDocOperation.CIHDPatMedrecService.SaveMedrecTemplet");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsPatMedrec);
            }

            return nResult;
        }

        /// <summary>
        /// 获取病历模板
        /// </summary>
        /// <param name="strDeptCode">科室代码</param>
        /// <param name="clsDiseaseDictList">病症字典列表</param>
        /// <returns>执行结果</returns>
        public int GetMedrecTemplets(string strDeptCode, ref LANNEVELDiseaseDictList clsDiseaseDictList)
        {
            int nResult = 1;
            PatMedrecServiceClient clsPatMedrec = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The department code filters the templates; results replace the caller's
                        // list through ref.
                        nResult = clsPatMedrec.GetMedrecTemplets(strDeptCode, ref clsDiseaseDictList);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELOutDocOperation.CIHDPatMedrecService.GetMedrecTemplets");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsPatMedrec);
            }
            return nResult;
        }

        /// <summary>
        /// 删除病历模板
        /// </summary>
        /// <param name="clsDiseaseDict">病症字典</param>
        /// <returns>执行结果</returns>
        public int DeleteMedrecTemplet(LANNEVELDiseaseDict clsDiseaseDict)
        {
            int nResult = 1;
            PatMedrecServiceClient clsPatMedrec = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The entry identifies which template the service deletes.
                        nResult = clsPatMedrec.DeleteMedrecTemplet(clsDiseaseDict);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELOutDocOperation.CIHDPatMedrecService.DeleteMedrecTemplet");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                CloseClient(clsPatMedrec);
            }
            return nResult;
        }

        /// <summary>
        /// 更新病症的症状
        /// </summary>
        /// <param name="clsDiseaseDict">病症字典</param>
        /// <param name="strSymptom">症状</param>
        /// <returns>执行结果</returns>
        public int UpdateMedrecTemplet(LANNEVELDiseaseDict clsDiseaseDict, string strSymptom)
        {
            int nResult = 1;
            PatMedrecServiceClient clsPatMedrec = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The symptom text is sent alongside the dictionary entry it belongs to.
                        nResult = clsPatMedrec.UpdateMedrecTemplet(clsDiseaseDict, strSymptom);
                        break;
                    }
                    catch (Exception eSubErr)
                    {
                        AgainConnect(eSubErr, i);
                    }
                }
                StopSW("LANNEVELOutDocOperation.CIHDPatMedrecService.UpdateMedrecTemplet");
            }
            catch (Exception eErr)
            {
                AddErrorLog(eErr);
                throw new CIHDWSException(eErr.Message);
            }
            finally
            {
                // The client is closed whatever the outcome, so no connection is left open after
                // this method returns or throws.
                CloseClient(clsPatMedrec);
            }

            return nResult;
        }
    }
}
