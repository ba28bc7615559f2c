/*
 * Client-side wrapper over the doctor and staff service. Each public method creates a fresh
 * DoctorServiceClient through GetInstance, runs one service operation in a retry loop bounded by
 * clsSettings.nConnectCount, and returns the service's integer result. Results come back through
 * ref parameters that are passed to the service as out arguments, so whatever the caller put in
 * them is not sent. Escaping exceptions are logged and rethrown as CIHDWSException with the
 * message only, and the client goes to CloseClient in finally.
 */
using System;
using System.ServiceModel;
using EMRS.DataModel;

namespace NorbeLio.IHDComm
{
    using NorbeLio;
    public class CIHDDoctorAdmin : CIHDBase 
    {
        public CIHDDoctorAdmin(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
            
        }
        public CIHDDoctorAdmin(CIHDUserSession clsUserSession, string strConfigPath)
            :base(clsUserSession, strConfigPath)
        {
        }


        #region 私有方法
        private void InitClass()
        {


        }
        private void InitCredentials()
        {
            if (clsSettings.bValid)
            {
                
            }
        }
        //创建服务端连接实例
        private DoctorServiceClient GetInstance()
        {
            // Installs an OperationContext over this client's channel as the thread's current
            // context, replacing any previous one, before InitSoapHeader runs.
            DoctorServiceClient client = new DoctorServiceClient();
            OperationContext.Current = new System.ServiceModel.OperationContext(client.InnerChannel);
            InitSoapHeader();
            return client;
        }
       #endregion 私有方法

        #region 公有方法
        /// <summary>
        /// 按检索条件获取医生列表
        /// </summary>
        /// <param name="clsStaffQryInfo">职工检索条件</param>
        /// <param name="clsListStaff">职工链表信息</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetStaffList(IHDStaffQryInfo clsStaffQryInfo, ref IHDStaffList clsListStaff)
        {
            // Stays 1 unless an attempt returns, so an nConnectCount of 0, or a loop in which
            // every attempt throws, yields 1 to the caller.
            int nRet = 1;
            DoctorServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Passing as out discards the caller's incoming clsListStaff; after a
                        // successful call it holds only what the service returned.
                        nRet = client.GetStaffList(clsStaffQryInfo, out clsListStaff);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Receives the failing exception and the zero-based attempt index. If it
                        // returns normally, the loop retries with the same query; if it throws,
                        // the outer catch takes over.
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDoctorAdmin.GetStaffList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Wraps every escaping failure, including ones raised by StartSW or AgainConnect,
                // into a CIHDWSException that carries only the message text.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return nRet;
        }

        /// <summary>
        /// 按照职务信息检索职工数据
        /// </summary>
        /// <param name="strJob">职务</param>
        /// <param name="clsListStaff">职工链表信息</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetStaffListByJob(string strJob, ref IHDStaffList clsListStaff)
        {
            int nRet = 1;
            DoctorServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strJob is sent as given; null or empty values are not checked here.
                        nRet = client.GetStaffListByJob(strJob, out clsListStaff);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDoctorAdmin.GetStaffListByJob");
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

        public int GetDoctorDrugScaleList(IHDSearchDrugScaleQry clsSearDrugScale, ref IHDDrugScaleList clsListDrugScale)
        {
            int nRet = 1;
            DoctorServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Same pattern for the drug scale query: clsSearDrugScale is sent and
                        // clsListDrugScale is overwritten through out.
                        nRet = client.GetDoctorDrugScaleList(clsSearDrugScale, out clsListDrugScale);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDoctorAdmin.GetDoctorDrugScaleList");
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

        public int GetStaffGroupClassList(ref IHDStaffGroupClassList clsListStaffGroupClass)
        {
            int nRet = 1;
            DoctorServiceClient client = GetInstance();
            try
            {

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Takes no query; the list comes back solely through out.
                        nRet = client.GetStaffGroupClassList(out clsListStaffGroupClass);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDComm.CIHDDoctorAdmin.GetStaffGroupClassList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Closes the client even while the wrapped exception is propagating.
                CloseClient(client);
            }
            return nRet;
        }
        #endregion 公有方法
    }
}
