/*
 * Wraps the exam web service client so that each public method handles one remote operation in the
 * same way. GetInstance builds a fresh ExamServiceClient and makes its channel the current
 * OperationContext before InitSoapHeader runs. Each call is retried in a loop bounded by
 * clsSettings.nConnectCount, with AgainConnect handed each failure and its attempt index, and
 * StartSW/StopSW bracket that loop. Any exception raised inside the try, including the argument
 * checks some methods make, goes to AddErrorLog and is rethrown as a CIHDWSException carrying only
 * the message, and the finally block hands the client to CloseClient. Results reach the caller
 * through the service's integer return and the ref parameters, and a few methods also call
 * MessageHeaderClient.AddHospitalID once the client is set up.
 */
using System;
using System.ServiceModel;
using EMRS.DataModel;

namespace NorbeLio.IHDClinic
{
    /// <summary>
    /// 检验 webservice 访问类
    /// </summary>
    /// <remarks>
    /// class_name        : CIHDExam
    /// class_description : 检验 webservice 访问类
    /// </remarks>
 
    public class CIHDExam : CIHDBase
    {
        /// <summary>
        /// 检验 webservice 访问类
        /// </summary>
        /// <param name="clsUserSession">用户会话信息类</param>
        public CIHDExam(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {            
        }

        /// <summary>
        /// 检验 webservice 访问类
        /// </summary>
        /// <param name="clsUserSession">用户会话信息类</param>
        /// <param name="strConfigPath">配置文件路径</param>
        public CIHDExam(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {            
        }

        /// <summary>
        /// 初始化类
        /// </summary>
        private void InitClass()
        {
        }

        /// <summary>
        /// 获取一个 service client 实例
        /// </summary>
        /// <returns> service client 实例</returns>
        private ExamServiceClient GetInstance()
        {
            InitClass();
            // A new client is built for each public call rather than cached, so every public
            // method owns its client from here until CloseClient in its own finally block.
            ExamServiceClient cli = new ExamServiceClient();
            // Assigning OperationContext.Current to a context built over this client's
            // InnerChannel makes headers added to the current context go out with calls on this
            // channel. The assignment must come before InitSoapHeader so that anything that method
            // writes to OperationContext.Current lands on this client.
            OperationContext.Current = new OperationContext(cli.InnerChannel);
            // InitSoapHeader comes from the base class and runs only after the context swap, so if
            // it uses OperationContext.Current it sees the context of cli rather than of any
            // earlier client.
            InitSoapHeader();
            // The caller keeps this one client for every retry attempt instead of requesting a new
            // one after a failure.
            return cli;
        }
            
        /// <summary>
        /// 查询患者检验报告
        /// </summary>
        /// <param name="strHospitalID">医院标识</param>
        /// <param name="clsPatExamQry"> 查询条件信息（查询返回信息的上下限与分页等操作，具体以类中属性说明为准）</param>
        /// <param name="clsListPatExam">返回的检验报告信息列表</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int GetPatExamList(string strHospitalID, IHDPatExamQry clsPatExamQry, ref IHDPatExamList clsListPatExam)
        {
            // nRet starts at 1, the documented success code, and is overwritten by the service's
            // return value when an attempt completes.
            int nRet = 1;
            // The client is created before the try, so an exception thrown inside GetInstance
            // skips AddErrorLog, the CIHDWSException wrapping and CloseClient, and reaches the
            // caller as the original exception.
            ExamServiceClient cli = GetInstance();
            try
            {
                // The hospital ID is added after GetInstance has installed this client's
                // OperationContext and before the first attempt, so every retry goes out on the
                // same client with it already added.
                MessageHeaderClient.AddHospitalID(strHospitalID);

                // Timing starts before the retry loop, so the measured span covers every failed
                // attempt and whatever AgainConnect does between them.
                StartSW();
                // Attempts are numbered from 0 up to nConnectCount minus 1. With a count of 3, a
                // call that fails twice and then succeeds runs with i = 0, 1 and 2 and breaks on
                // the third pass.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The ref list is passed into the proxy and replaced by whatever the
                        // service sends back, so the caller's variable is updated once an attempt
                        // completes.
                        nRet = cli.GetPatExamList(clsPatExamQry, ref clsListPatExam);
                        // Leaving the loop at the first completed call keeps an operation that
                        // succeeded from being sent again.
                        break;
                    }
                    catch (Exception e)
                    {
                        // AgainConnect receives the exception and the zero-based attempt index. If
                        // it throws, that exception leaves the loop and is handled by the outer
                        // catch; if it returns, the loop moves on to the next attempt on the same
                        // cli.
                        AgainConnect(e, i);
                    }
                }
                // StopSW is reached only when the loop ends without an exception escaping; an
                // escaping exception skips it and goes straight to the catch.
                StopSW("IHDClinic.CIHDExam.GetPatExamList");
            }
            catch (Exception e)
            {
                // AddErrorLog receives the original exception before it is replaced, because the
                // rethrown CIHDWSException is built from e.Message alone and does not receive the
                // original type or stack trace.
                AddErrorLog(e);
                // Every failure inside the try leaves as a new CIHDWSException built from the
                // message, including a CIHDWSException from this class's own argument checks.
                // Callers therefore only need to catch that one type for these errors.
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                // CloseClient runs on success, on the rethrow path and on early returns, so the
                // client built by GetInstance is handed back once per call.
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 查询医生检验消息列表
        /// </summary>
        /// <param name="clsIHDMessageQry">检验信息查询条件</param>
        /// <param name="clsListMessageInfo">检验信息列表</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int SearchDoctorMessageInfoList(IHDMessageQry clsIHDMessageQry, ref IHDMessageInfoList clsListMessageInfo)
        {
            // Follows the same retry pattern as GetPatExamList but adds no hospital ID, so the
            // call goes out with only what GetInstance and InitSoapHeader set up. The service's
            // message list is written back through clsListMessageInfo.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.SearchDoctorMessageInfoList(clsIHDMessageQry, ref clsListMessageInfo);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.SearchDoctorMessageInfoList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 查询护士检验消息列表
        /// </summary>
        /// <param name="clsIHDMessageQry">检验信息查询条件</param>
        /// <param name="clsListMessageInfo">检验信息列表</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int SearchNurseMessageInfoList(IHDMessageQry clsIHDMessageQry, ref IHDMessageInfoList clsListMessageInfo)
        {
            // Mirrors SearchDoctorMessageInfoList, taking the same query and list types and
            // differing only in the service operation it calls and its StopSW label.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.SearchNurseMessageInfoList(clsIHDMessageQry, ref clsListMessageInfo);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.SearchNurseMessageInfoList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 检验医嘱提交 
        /// </summary>
        /// <param name="clsPatExamOrder">检验申请医嘱项目（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListActIndexTemp">行为归档临时表记录（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListActIndex">返回被归档行为归档表记录</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int InsertPatExamOrder(IHDPatExamOrder clsPatExamOrder, IHDActIndexTempList clsListActIndexTemp,
            ref IHDActIndexInfoList clsListActIndex)
        {
            // Submits the exam order together with the temporary action-index records, and the
            // service's archived records come back through clsListActIndex.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                // A null clsListActIndexTemp is rejected before any attempt, so nothing is sent.
                // The thrown CIHDWSException is caught below, logged, and rethrown as a new
                // CIHDWSException with the same message, while clsPatExamOrder is passed through
                // without a check.
                if (clsListActIndexTemp == null)
                    throw new CIHDWSException("clsListActIndexTemp不允许为NULL");

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.InsertPatExamOrder(clsPatExamOrder, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.InsertPatExamOrder");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 作废检验申请 
        /// </summary>
        /// <param name="strExamNo">检验申请单号</param>
        /// <param name="clsListActIndexTemp">行为归档临时表记录（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListActIndex">返回被归档行为归档表记录</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int CancelPatExamOrder(string strExamNo,
            IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            // Cancels by exam application number with the same null rule on clsListActIndexTemp as
            // InsertPatExamOrder. strExamNo is forwarded as it is, including null or empty.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                if (clsListActIndexTemp == null)
                    throw new CIHDWSException("clsListActIndexTemp不允许为NULL");

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.CancelPatExamOrder(strExamNo, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.CancelPatExamOrder");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 查询检验预约信息
        /// </summary>
        /// <param name="clsExamAppointQry">检验预约信息查询条件（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListPatExamAppoint">返回的检验预约信息列表（类中属性内容说明以类属性为准</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int SearchPatExamAppoint(IHDPatExamAppointQry clsExamAppointQry, ref IHDPatExamAppointList clsListPatExamAppoint)
        {
            // This overload takes no paging arguments from the caller. It fixes page index, page
            // size and record count at 0 and forwards to the same service operation as the paged
            // overload.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                // nPageCount is local, so the page count the service writes back is discarded and
                // only clsListPatExamAppoint and the return code reach the caller.
                int nPageCount = 0;

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The three zeros fill the page index, page size and record count
                        // positions of the paged operation.
                        nRet = cli.SearchPatExamAppoint(0, 0, 0, ref nPageCount, clsExamAppointQry, ref clsListPatExamAppoint);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDClinic.CIHDExam.SearchPatExamAppoint");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 查询检验预约信息
        /// </summary>
        /// <param name="nPageIndex">分页条件-页码</param>
        /// <param name="nPageSize">分页条件-页面大小</param>
        /// <param name="nRecordCount">分页条件-一次性查询总记录数</param>
        /// <param name="nPageCount">返回记录页码</param>
        /// <param name="clsExamAppointQry">检验预约信息查询条件（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListPatExamAppoint">返回的检验预约信息列表（类中属性内容说明以类属性为准</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int SearchPatExamAppoint(int nPageIndex, int nPageSize, int nRecordCount, ref int nPageCount,
            IHDPatExamAppointQry clsExamAppointQry, ref IHDPatExamAppointList clsListPatExamAppoint)
        {
            // Forwards the caller's paging values unchanged. Because nPageCount is ref, the value
            // the service returns replaces the caller's variable together with the appointment
            // list.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.SearchPatExamAppoint(nPageIndex, nPageSize, nRecordCount, ref nPageCount, 
                            clsExamAppointQry, ref clsListPatExamAppoint);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                // Both SearchPatExamAppoint overloads pass the same label to StopSW, so their
                // timings are recorded under one name.
                StopSW("IHDClinic.CIHDExam.SearchPatExamAppoint");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 获取检验编号
        /// </summary>
        /// <remarks>
        /// function_name     : FetchNewExamNo
        /// function_description : 获取检验编号
        /// input   :  业务参数
        ///     type          : (in/out/ref/return)(string/int/Class/datatable)(其它类型)
        /// 
        ///     strExamNo           :  ref[string] : 检验编号   
        /// algorithm : (说明本方法与其它方法或者类与类之间的层次关系,实现过程中用到的主要计算方法):
        ///                1.向医院his服务请求检验编号；
        /// </remarks>
        public int FetchNewExamNo(ref string strExamNo)
        {
            // Asks the service for a new exam number, which arrives through strExamNo; the value
            // the caller passes in is sent with the call and then replaced by the returned one.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.FetchNewExamNo(ref strExamNo);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.FetchNewExamNo");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 获取患者检验医嘱单的状态
        /// </summary>
        /// <param name="strExamNo">检验医嘱单编号</param>
        /// <param name="eResultStatus">检验医嘱单的状态</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int GetExamOrderStatus(string strExamNo, ref IHDEnumResultStatus? eResultStatus)
        {
            // The status is a nullable enum passed by ref, so after the call the caller's variable
            // holds whatever the service returned, and the type allows that to be null.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.GetExamOrderStatus(strExamNo, ref eResultStatus);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.GetExamOrderStatus");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 根据医嘱项目ID获取检验关联的收费项目费用
        /// </summary>
        /// <param name="strExamItemCode">医嘱项目ID（医保类别对照表（检验的关系））</param>
        /// <param name="dCosts">返回的项目总价</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int GetExamBillItemsCostsByItemCode(string strExamItemCode, ref double? dCosts)
        {
            // Looks up the total charge for one exam item code. dCosts is a nullable double passed
            // by ref, so reading its Value while it holds null throws InvalidOperationException.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.GetExamBillItemsCostsByItemCode(strExamItemCode, ref dCosts);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDClinic.CIHDExam.GetExamBillItemsCostsByItemCode");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 检验医嘱修改
        /// </summary>
        /// <remarks>
        /// function_name     : UpdatePatExamOrder
        /// function_description : 检验医嘱修改
        /// input   :  业务参数
        ///     type          : (in/out/ref/return)(string/int/Class/datatable)(其它类型)
        /// 
        ///     strOldExamNo        :  in[string] : 检验医嘱单编号   
        /// algorithm : (说明本方法与其它方法或者类与类之间的层次关系,实现过程中用到的主要计算方法):
        ///                1.寻找IHDPatExamOrder对象（传入参数ExamNo）；
        ///                2.修改IHDPatExamOrder；
        /// </remarks>
        public int UpdatePatExamOrder(string strOldExamNo, IHDPatExamOrder clsPatExamOrder)
        {
            // Sends the old exam number with the replacement order. Neither argument is checked
            // here, and the return code is the only result.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.UpdatePatExamOrder(strOldExamNo, clsPatExamOrder);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDClinic.CIHDExam.UpdatePatExamOrder");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 查询科室检验医嘱模板列表
        /// </summary>
        /// <param name="strDeptCode">科室ID</param>
        /// <param name="clsListExamTemplate">返回的科室检验模板列表（类中属性内容说明以类属性为准）</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int GetExamTemplateList(string strDeptCode, ref IHDExamTemplateList clsListExamTemplate)
        {
            // Returns the department's exam templates through clsListExamTemplate; strDeptCode is
            // forwarded without any check.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.GetExamTemplateList(strDeptCode, ref clsListExamTemplate);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.GetExamTemplateList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 查询检验模板明细
        /// </summary>
        /// <param name="lExamTemplateID">模板id</param>
        /// <param name="clsListExamTemplateItem">返回的模板明细列表（类中属性内容说明以类属性为准）</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int GetExamTemplateItemList(long lExamTemplateID, ref IHDExamTemplateItemList clsListExamTemplateItem)
        {
            // Fetches the item rows of one template by its numeric ID and writes them back through
            // clsListExamTemplateItem.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.GetExamTemplateItemList(lExamTemplateID, ref clsListExamTemplateItem);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.GetExamTemplateItemList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 根据模板名称和创建科室判断是否已经存在该模板名称
        /// </summary>
        /// <param name="strCreateDept">创建科室</param>
        /// <param name="strExamTemplateName">模板名称</param>
        /// <param name="bExist">模板是否存在</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int ExistsExamTemplate(string strCreateDept, string strExamTemplateName, ref bool bExist)
        {
            // The answer comes back through bExist, not the return code. A return of 1 means the
            // call succeeded, and bExist then tells whether that department already has a template
            // with that name.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.ExistsExamTemplate(strCreateDept, strExamTemplateName, ref bExist);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.ExistsExamTemplate");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 获取新的检验模板ID
        /// </summary>
        /// <param name="lExamTemplateID">检验模板ID</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int FetchNewExamTemplateID(ref long lExamTemplateID)
        {
            // The new template ID arrives through the ref long; the value passed in is sent with
            // the call and then replaced.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.FetchNewExamTemplateID(ref lExamTemplateID);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.FetchNewExamTemplateID");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 插入新的检验模板
        /// </summary>
        /// <param name="clsExamTemplate">检验模板</param>
        /// <param name="clsListExamTemplateItem">检验模板明细</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int InsertExamTemplate(IHDExamTemplate clsExamTemplate, IHDExamTemplateItemList clsListExamTemplateItem)
        {
            // The item list must not be null. The check runs before StartSW and before any
            // attempt, and its exception is logged and rewrapped by the catch below, while
            // clsExamTemplate is not checked.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                if (clsListExamTemplateItem == null)
                    throw new CIHDWSException("clsListExamTemplateItem不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.InsertExamTemplate(clsExamTemplate, clsListExamTemplateItem);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.InsertExamTemplate");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 删除检验模板
        /// </summary>
        /// <param name="lExamTemplateID">检验模板ID</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int DeleteExamTemplate(long lExamTemplateID)
        {
            // Deletes by template ID alone, and the return code is the only result.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.DeleteExamTemplate(lExamTemplateID);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.DeleteExamTemplate");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 修改检验模板名称
        /// </summary>
        /// <param name="lExamTemplateID">检验模板ID</param>
        /// <param name="strExamTemplateName">检验模板名称</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int UpdateExamTemplateName(long lExamTemplateID, string strExamTemplateName)
        {
            // Renames one template, and the new name is forwarded without any check for null or
            // empty.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.UpdateExamTemplateName(lExamTemplateID, strExamTemplateName);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.UpdateExamTemplateName");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 修改检验预约状态
        /// </summary>
        /// <param name="strExamNo">检验单id</param>
        /// <param name="strStatus">检验预约状态</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int UpdateExamAppointsStatus(string strExamNo, string strStatus)
        {
            // The exam number and the status are both plain strings forwarded unchanged, and this
            // method enforces no set of allowed status values.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.UpdateExamAppointsStatus(strExamNo, strStatus);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.UpdateExamAppointsStatus");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 修改检验模板明细
        /// </summary>
        /// <param name="lExamTemplateID">检验模板ID</param>
        /// <param name="clsListExamTemplateItem">检验模板明细列表</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int UpdateExamTemplateItem(long lExamTemplateID, IHDExamTemplateItemList clsListExamTemplateItem)
        {
            // Sends the item list for the template named by lExamTemplateID. A null list is
            // refused before timing or any attempt starts, while an empty list is sent as it is.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                if (clsListExamTemplateItem == null)
                    throw new CIHDWSException("clsListExamTemplateItem不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.UpdateExamTemplateItem(lExamTemplateID, clsListExamTemplateItem);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.UpdateExamTemplateItem");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 查询检验预约数量
        /// </summary>
        /// <param name="clsExamAppointQry">检验预约信息查询条件（类中属性内容说明以类属性为准）</param>
        /// <param name="nCount">检验预约数量</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int SearchPatExamAppointCount(IHDPatExamAppointQry clsExamAppointQry, ref int nCount)
        {
            // Counts appointments using the same query type that the SearchPatExamAppoint
            // overloads take, and the count comes back through nCount rather than the return code.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.SearchPatExamAppointCount(clsExamAppointQry, ref nCount);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.SearchPatExamAppointCount");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 获取检验申请单内容（用于未获取号源登记详细信息时）
        /// </summary>
        /// <param name="clsListExamAppQry">申请单查询条件（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListExamApplyAssist">返回的申请单列表（类中属性内容说明以类属性为准）</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int GetExamApplyAssist(IHDExamApplyAssistQryList clsListExamAppQry, ref IHDExamApplyAssistList clsListExamApplyAssist)
        {
            // The query list must not be null and is checked before StartSW. The application
            // records come back through clsListExamApplyAssist.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                if (clsListExamAppQry == null)
                    throw new CIHDWSException("clsListExamAppQry不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.GetExamApplyAssist(clsListExamAppQry, ref clsListExamApplyAssist);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.GetExamApplyAssist");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        

        /// <summary>
        /// 根据检验编号列表取对应的检验状态信息列表
        /// </summary>
        /// <param name="strHospitalID">医院标识</param>
        /// <param name="clsListExamNo">检验编号列表</param>
        /// <param name="clsListExamResultStatusInfo">检验结果状态列表信息</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int GetExamResultStatusList(string strHospitalID, IHDExamNoList clsListExamNo, ref IHDExamResultStatusInfoList clsListExamResultStatusInfo)
        {
            // Unlike the other methods, this one can finish without calling the service at all,
            // depending on the exam number list.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                // A null or empty exam number list never reaches the service: the result list is
                // cleared and 1 is returned. For example, passing an empty list gives the caller
                // an empty result and the success code.
                if (clsListExamNo == null || clsListExamNo.Count == 0)
                {
                    // Clear is called on the caller's list, so clsListExamResultStatusInfo must
                    // not be null here. If it is null, the NullReferenceException goes to the
                    // catch below and comes back as a CIHDWSException.
                    clsListExamResultStatusInfo.Clear();
                    // Returning from inside the try still runs the finally, so CloseClient is
                    // called. StartSW has not run yet, so no timing is taken for this case.
                    return nRet;
                }

                // The hospital ID is added only after the early-return check, so requests that
                // never reach the service never add it.
                MessageHeaderClient.AddHospitalID(strHospitalID);

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // By this point clsListExamNo holds at least one entry.
                        nRet = cli.GetExamResultStatusList(clsListExamNo, ref clsListExamResultStatusInfo);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.GetExamResultStatusList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 保存门诊检验医嘱
        /// </summary>
        /// <param name="clsPatExamOrder">检验申请医嘱项目（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListOutpTreat">返回的门诊患者治疗处方信息（类中属性内容说明以类属性为准）</param>
        /// <param name="clsOutpOrder">门诊保存医嘱信息（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListActIndexTemp">行为归档临时表记录（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListActIndex">返回被归档行为归档表记录（类中属性内容说明以类属性为准）</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int SaveOutpExamOrder(IHDPatExamOrder clsPatExamOrder, IHDOutpTreatList clsListOutpTreat, ref IHDOutpOrder clsOutpOrder,
            IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            // Saves an outpatient exam order with its treatment list. The service returns the
            // outpatient order through clsOutpOrder and the archived action-index records through
            // clsListActIndex.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                // The two lists are checked in order, treatment list first, so when both are null
                // the message names clsListOutpTreat.
                if (clsListOutpTreat == null)
                    throw new CIHDWSException("clsListOutpTreat不允许为NULL");
                if (clsListActIndexTemp == null)
                    throw new CIHDWSException("clsListActIndexTemp不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsOutpOrder is ref, so any value the caller set is sent to the service
                        // and then replaced by the order it returns.
                        nRet = cli.SaveOutpExamOrder(clsPatExamOrder, clsListOutpTreat, ref clsOutpOrder,
                            clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.SaveOutpExamOrder");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 查询医生检验患者信息列表
        /// </summary>
        /// <param name="strHospitalID">医院标识</param>
        /// <param name="clsDocOrderQry">查询参数实体类</param>
        /// <param name="clsListDocOrderPatInfo">医生检验医嘱类</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int SearchDoctorOrderList(string strHospitalID, IHDDocOrderQry clsDocOrderQry,
            ref IHDDocOrderList clsListDocOrderPatInfo)
        {
            // Adds the hospital ID as GetPatExamList does, then fills clsListDocOrderPatInfo with
            // the list matching the query.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                MessageHeaderClient.AddHospitalID(strHospitalID);

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.SearchDoctorOrderList(clsDocOrderQry, ref clsListDocOrderPatInfo);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.SearchDoctorOrderList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// 保存住院检验医嘱
        /// </summary>
        /// <param name="clsPatExamOrder">检验申请医嘱项目（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListDocOrder">住院医嘱项目（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListActIndexTemp">行为归档临时表记录（类中属性内容说明以类属性为准）</param>
        /// <param name="clsListActIndex">返回被归档行为归档表记录（类中属性内容说明以类属性为准）</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int SaveInpExamOrder(IHDPatExamOrder clsPatExamOrder, ref IHDDocOrderList clsListDocOrder,
            IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            // The inpatient counterpart of SaveOutpExamOrder. clsListDocOrder is both input and
            // output and is passed by ref, so the list the service returns replaces the caller's
            // list.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                // clsListDocOrder is checked before clsListActIndexTemp, so when both are null the
                // message names clsListDocOrder.
                if (clsListDocOrder == null)
                    throw new CIHDWSException("clsListDocOrder不允许为NULL");
                if (clsListActIndexTemp == null)
                    throw new CIHDWSException("clsListActIndexTemp不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.SaveInpExamOrder(clsPatExamOrder, ref clsListDocOrder,
                            clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.SaveInpExamOrder");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }


        /// <summary>
        /// 修改检验模板
        /// </summary>
        /// <remarks>
        /// function_name     : UpdateExamTemplate
        /// function_description : 修改检验模板
        /// input   :  业务参数
        ///     type          : (in/out/ref/return)(string/int/Class/datatable)(其它类型)
        /// 
        ///     lExamTemplateID             :  in[long] : 检验模板ID   
        ///     strExamTemplateName         :  in[string] : 检验模板名称   
        ///     clsListExamTemplateItem     :  in[IHDExamTemplateItemList] : 检验模板明细   
        /// algorithm : (说明本方法与其它方法或者类与类之间的层次关系,实现过程中用到的主要计算方法):
        ///                1.寻找IHDExamTemplate对象(检验模板ID)；
        ///                2.修改IHDExamTemplate属性 模板编码；
        ///                4.调用IHDExamTemplateItemLogic.InsertIHDExamTemplateItem 为clsListExamTemplateItem；
        /// </remarks>
        public int UpdateExamTemplate(long lExamTemplateID, string strExamTemplateName, 
            IHDExamTemplateItemList clsListExamTemplateItem)
        {
            // Sends the template ID, the new name and the item list in one call, and only the item
            // list is checked for null.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                if (clsListExamTemplateItem == null)
                    throw new CIHDWSException("clsListExamTemplateItem不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.UpdateExamTemplate(lExamTemplateID, strExamTemplateName, clsListExamTemplateItem);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }

                StopSW("IHDClinic.CIHDExam.UpdateExamTemplate");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }

        /// <summary>
        /// Updates a template from a whole IHDExamTemplate object, rather than from an ID and a
        /// name, together with its item list. Both arguments are required, and the item list is
        /// checked first, so when both are null the message names clsListExamTemplateItem.
        /// </summary>
        public int UpdateIHDExamTemplate(IHDExamTemplate IHDExamTemplate, IHDExamTemplateItemList clsListExamTemplateItem)
        {
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                if (clsListExamTemplateItem == null)
                    throw new CIHDWSException("clsListExamTemplateItem不允许为NULL");

                // The parameter has the same name as its type, so inside this method
                // IHDExamTemplate refers to the argument and this is a null test on it.
                if (IHDExamTemplate == null)
                    throw new CIHDWSException("IHDExamTemplate不允许为NULL");

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.UpdateIHDExamTemplate(IHDExamTemplate, clsListExamTemplateItem);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.UpdateExamTemplate");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }
        /// <summary>
        /// 获取废嘱检验申请列表
        /// </summary>
        /// <param name="clsPatExamQry">废嘱查询条件类</param>
        /// <param name="clsListPatExam">废嘱检验申请列表</param>
        /// <returns> 类型:整数型 
        ///     0 租户标识非法或者该租户没有权限访问医院
        ///     1 操作成功
        ///     2 操作失败 ，详细信息可查询NorbeLio.log
        /// </returns>
        public int GetFZPatExamMasterList(IHDPatExamQry clsPatExamQry, ref IHDPatExamList clsListPatExam)
        {
            // Takes the same query and list types as GetPatExamList but adds no hospital ID and
            // calls the service's GetFZPatExamMasterList operation. The result comes back through
            // clsListPatExam.
            int nRet = 1;
            ExamServiceClient cli = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = cli.GetFZPatExamMasterList(clsPatExamQry, ref clsListPatExam);
                        break;
                    }
                    catch (Exception e)
                    {
                        AgainConnect(e, i);
                    }
                }
                StopSW("IHDClinic.CIHDExam.GetExamTemplateItemList");
            }
            catch (Exception e)
            {
                AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            }
            finally
            {
                CloseClient(cli);
            }
            return nRet;
        }
    }
}
