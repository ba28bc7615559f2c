/*
 * Client-side wrapper over the data-browse service. Each public method builds a fresh
 * DataBrowseServiceClient through GetInstance and may attach a hospital ID header. It then calls
 * the matching service operation inside a retry loop bounded by clsSettings.nConnectCount. It
 * returns the service's integer result, while ref parameters carry data back to the caller. The
 * CIHDBase members StartSW, StopSW, AgainConnect, AddErrorLog and CloseClient bracket every call.
 * Any exception escaping the loop is logged and rethrown as a CIHDWSException with the message
 * only, and the client is passed to CloseClient in finally on every path.
 */
using System;
using EMRS.DataModel;
using System.ServiceModel;
using NorbeLio.Service;

namespace NorbeLio.IHDAct
{
    public class CIHDDataBrowse : CIHDBase
    {
        /// <summary>
        /// Hands the base an empty string as the config path, while the overload below forwards the
        /// caller's path.
        /// </summary>
        public CIHDDataBrowse(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        public CIHDDataBrowse(CIHDUserSession clsUserSession, string strConfigPath)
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
        /// Each call gets its own client, and the thread's OperationContext.Current is replaced by
        /// one built on this client's channel before InitSoapHeader runs. That way InitSoapHeader
        /// and later calls on this thread use this channel's context rather than an earlier one.
        /// The previous context is overwritten and not restored.
        /// </summary>
        private DataBrowseServiceClient GetInstance()
        {
            DataBrowseServiceClient client = new DataBrowseServiceClient();
            OperationContext.Current = new System.ServiceModel.OperationContext(client.InnerChannel);
            InitSoapHeader();
            return client;
        }

        /// <summary>
        /// 按检查号查询检查检验项目结果表,根据检查号及检查类型进行查询。
        /// </summary>
        /// <param name="clsExamMasterItemDataQry">检查检验检索信息类</param>
        /// <param name="clsListExamMasterItemData">检查检验项目结果链表信息</param>        
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetMedItemDataList(IHDExamMasterItemDataQry clsExamMasterItemDataQry, ref IHDExamMasterItemDataList clsListExamMasterItemData)
        {
            // Starts at 1, so a nonzero result is returned when no attempt completes, for example
            // when nConnectCount is 0 or less, or every attempt throws and AgainConnect lets the
            // loop continue.
            int nRet = 1;
            DataBrowseServiceClient client = GetInstance();
            try
            {
                StartSW();
                // Retry loop: with nConnectCount = 3, if attempt 0 throws, AgainConnect(ex, 0) is
                // called and attempt 1 runs. If attempt 1 returns 0, break leaves with nRet = 0
                // and attempt 2 never happens. If AgainConnect itself throws, control jumps to the
                // outer catch and StopSW is skipped.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsListExamMasterItemData is a ref parameter, so the caller's current
                        // list is sent with the request and replaced by the list in the service's
                        // reply.
                        nRet = client.GetMedItemDataList(clsExamMasterItemDataQry, ref clsListExamMasterItemData);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                // Reached only when the loop ends without an exception escaping it, so it does not
                // run on the error path.
                StopSW("IHDAct.CIHDDataBrowse.GetExamMasterItemDataList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Only the message is kept; the original exception type and stack trace are not
                // carried into the new CIHDWSException.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the per-call client from GetInstance reaches
                // CloseClient once for every call of this method.
                CloseClient(client);
            }
            return nRet;
        }

        /// <summary>
        /// 获取检查检验总览信息
        /// </summary>
        /// <param name="strHospitalID">医院ID</param>
        /// <param name="clsExamMasterItemReportQry">检查检验结果检索信息</param>
        /// <param name="clsListExamMasterItemReport">检查检验结果列表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetExamMasterItemReportList(string strHospitalID, IHDExamMasterItemReportQry clsExamMasterItemReportQry, ref IHDExamMasterItemReportList clsListExamMasterItemReport)
        {
            int nRet = 1;
            DataBrowseServiceClient client = GetInstance();
            try
            {
                // The hospital ID is attached once, after GetInstance has set the current context
                // and before the retry loop, so every retry reuses it. An exception here is logged
                // and wrapped by the outer catch like a service failure.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = client.GetExamMasterItemReportList(clsExamMasterItemReportQry, ref clsListExamMasterItemReport);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDAct.CIHDDataBrowse.GetExamMasterItemReportList");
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
        /// 按病人ID和检查号查询病人的检查检验项目结果表
        /// </summary>
        /// <param name="strHospitalID">医院ID</param>
        /// <param name="strPatientID">病人ID</param>
        /// <param name="strExamNo">检查号</param>
        /// <param name="clsListPatMedData">病人的检查检验项目结果列表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetPatMedDataList(string strHospitalID, string strPatientID, string strExamNo, ref IHDPatExamList clsListPatMedData)
        {
            int nRet = 1;
            DataBrowseServiceClient client = GetInstance();
            try
            {
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Only the patient ID and exam number go to the service as arguments;
                        // strHospitalID travels through the header added above.
                        nRet = client.GetPatMedDataList(strPatientID, strExamNo, ref clsListPatMedData);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDAct.CIHDDataBrowse.GetPatMedDataList");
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
        /// 获取DICOM服务器参数信息
        /// </summary>
        /// <param name="clsDicomSettingInfo">Dicom服务器信息</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int GetDicomSettingInfo(ref IHDDicomSettingInfo clsDicomSettingInfo)
        {
            int nRet = 1;
            DataBrowseServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Takes no query; the ref settings object the caller passes is sent and
                        // overwritten by the service's reply.
                        nRet = client.GetDicomSettingInfo(ref clsDicomSettingInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDAct.CIHDDataBrowse.GetDicomSettingInfo");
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
        /// 搜索护理记录
        /// </summary>
        /// <param name="clsCareReportQry">护理病程检索条件</param>
        /// <param name="clsListCareReport">护理病程链表</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int SearchCareReport(IHDCareReportQry clsCareReportQry, ref IHDCareReportList clsListCareReport)
        {
            int nRet = 1;
            DataBrowseServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Same retry and wrapping pattern as above, but no hospital ID header is
                        // added for this call.
                        nRet = client.SearchCareReport(clsCareReportQry, ref clsListCareReport);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDAct.CIHDDataBrowse.SearchCareReport");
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
        /// 导入病人用药、化验结果、检查报告三类数据
        /// </summary>
        /// <param name="strPatientID">病人ID</param>
        /// <returns>函数是否执行成功，0-成功，其他-调用服务发生错误</returns>
        public int ImportHistoryData(string strPatientID)
        {
            int nRet = 1;
            DataBrowseServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Takes only the patient ID and returns the service's code unchanged; no
                        // data comes back besides the integer.
                        nRet = client.ImportHistoryData(strPatientID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDAct.CIHDDataBrowse.ImportHistoryData");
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
    }
}
