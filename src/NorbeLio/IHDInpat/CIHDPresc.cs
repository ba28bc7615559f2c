/*
 * Client-side wrapper over the inpatient prescription service. Each public method creates a fresh
 * PrescServiceClient through GetInstance, converts any List arguments to arrays once, then calls
 * the matching operation in a retry loop bounded by clsSettings.nConnectCount. The service's
 * integer result is returned, and ref parameters carry data back from the service. Failures,
 * including argument checks raised inside the try block, are logged through AddErrorLog and
 * rethrown as a new CIHDWSException with the same message. The client is passed to CloseClient in
 * finally on every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using EMRS.DataModel;

namespace NorbeLio.IHDInpat
{
    public class CIHDPresc : CIHDBase 
    {
        /// <summary>
        /// The one-argument constructor hands the base an empty config path; the two-argument form
        /// forwards the caller's.
        /// </summary>
        public CIHDPresc(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
            
        }
        public CIHDPresc(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }


        #region 私有方法
        private void InitClass()
        {


        }
        //创建服务端连接实例
        private IHDInhosPresc.PrescServiceClient GetInstance()
        {
            // A new client per call; its channel becomes the thread's current OperationContext
            // before InitSoapHeader, replacing any context set by an earlier client.
            IHDInhosPresc.PrescServiceClient client = new IHDInhosPresc.PrescServiceClient();
            OperationContext.Current = new System.ServiceModel.OperationContext(client.InnerChannel);
            InitSoapHeader();
            return client;
        }
       #endregion 私有方法

        #region 公有方法
        /// <summary>
        /// 保存住院处方信息
        /// </summary>
        /// <param name="clsListInHosPresc">住院处方链表</param>
        /// <param name="clsListInHosPrescTemp">住院处方暂存链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int SaveInHosPresc(IHDInHosPrescList clsListInHosPresc, IHDInHosPrescTempList clsListInHosPrescTemp)
        {
            // Left at 1 when no attempt returns, for example with nConnectCount = 0.
            int nRet = 1;
            IHDInhosPresc.PrescServiceClient client = GetInstance();
            try
            {
                // These checks sit inside the try, so the exception they throw is caught below,
                // logged, and replaced by a new CIHDWSException with the same message. The client
                // already made by GetInstance is still closed in finally.
                if (clsListInHosPresc == null)
                    throw new CIHDWSException("clsListInHosPresc不允许为NULL");

                if (clsListInHosPrescTemp == null)
                    throw new CIHDWSException("clsListInHosPrescTemp不允许为NULL");

                StartSW();
                // Retries resend the same two lists. With nConnectCount = 2 and two thrown
                // attempts, AgainConnect is called with 0 and then 1, and if it returns both times
                // nRet stays 1.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = client.SaveInHosPresc(clsListInHosPresc, clsListInHosPrescTemp);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDInpat.CIHDPresc.SaveInHosPresc");
            }
            catch (Exception ex)
            {
                // Logs before wrapping, so AddErrorLog gets the original exception object while
                // callers see only its message in the new CIHDWSException.
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return nRet;
        }

        /// <summary>
        /// 删除住院处方信息
        /// </summary>
        /// <param name="strListPrescNo">处方号链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int DeleteInHosPresc(List<string> strListPrescNo)
        {
            int nRet = 1;
            IHDInhosPresc.PrescServiceClient client = GetInstance();
            try
            {
                StartSW();
                // Converted once before the loop, so every retry sends the same array. A null
                // strListPrescNo throws NullReferenceException here, which the outer catch logs
                // and wraps, while an empty list sends an empty array.
                string[] strSZKeys = strListPrescNo.ToArray();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = client.DeleteInHosPresc(strSZKeys);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDInpat.CIHDPresc.strListPrescNo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return nRet;
        }

        /// <summary>
        /// 查询住院处方信息
        /// </summary>
        /// <param name="strPatientId">患者ID</param>
        /// <param name="nVisitId">患者VISITID</param>
        /// <param name="clsListInHosPresc">患者住院处方信息</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int SearchInpPresc(string strPatientId, List<int> nVisitId, ref IHDInHosPrescList clsListInHosPresc)
        {
            int nRet = 1;
            IHDInhosPresc.PrescServiceClient client = GetInstance();
            try
            {
                StartSW();
                // Same conversion for the visit IDs: for nVisitId = {1, 3} the service receives
                // int[] {1, 3} in list order, and a null list fails here and is wrapped by the
                // outer catch.
                int[] nInt32Keys = nVisitId.ToArray();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsListInHosPresc is ref, so the caller's list goes out with the request
                        // and is replaced by the service's reply.
                        nRet = client.SearchInpPresc(strPatientId, nInt32Keys, ref clsListInHosPresc);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDInpat.IHDWSPresc.clsListInHosPresc");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return nRet;
        }

        /// <summary>
        /// 获取新的医嘱处方ID
        /// </summary>
        /// <param name="nPrescID">医嘱处方ID</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int FetchNewInHosPrescID(ref int nPrescID)
        {
            int nRet = 1;
            IHDInhosPresc.PrescServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nPrescID is ref: its incoming value is sent with the request and
                        // replaced by the value in the service's reply.
                        nRet = client.FetchNewInHosPrescID(ref nPrescID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.IHDWSPresc.FetchNewInHosPrescID");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return nRet;
        }

        /// <summary>
        /// 根据患者ID获取相关病人信息
        /// </summary>
        /// <param name="strPatientId">患者ID</param>
        /// <param name="clsInpPatInfo">病人信息</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int SearchPatsInfoByPID(string strPatientId, ref IHDInpPatInfo clsInpPatInfo)
        {
            int nRet = 1;
            IHDInhosPresc.PrescServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Looks up by patient ID; clsInpPatInfo is sent and overwritten by the
                        // reply in the same ref manner.
                        nRet = client.SearchPatsInfoByPID(strPatientId, ref clsInpPatInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.IHDWSPresc.SearchPatsInfoByPID");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return nRet;
        }

        /// <summary>
        /// 根据住院号获取相关病人信息
        /// </summary>
        /// <param name="nInpNo">住院号</param>
        /// <param name="clsInpPatInfo">病人信息</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误
        /// </returns>
        public int SearchPatsInfoByInpNo(int? nInpNo, ref IHDInpPatInfo clsInpPatInfo)
        {
            int nRet = 1;
            IHDInhosPresc.PrescServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nInpNo is nullable and passed through unchanged, so a null inpatient
                        // number reaches the service rather than being rejected here.
                        nRet = client.SearchPatsInfoByInpNo(nInpNo, ref clsInpPatInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.IHDWSPresc.SearchPatsInfoByInpNo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Closes the client on success and on the wrapped-exception path alike.
                CloseClient(client);
            }
            return nRet;
        }
        #endregion 公有方法
    }
}
