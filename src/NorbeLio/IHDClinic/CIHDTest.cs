/*
 * Wraps each lab-test operation of a remote LabTestServiceClient in one shared pattern. Each
 * wrapper builds a fresh client through GetInstance, checks its arguments, replaces null ref
 * result holders with empty instances, starts timing and calls the matching service operation
 * inside a loop bounded by clsSettings.nConnectCount. It then stops timing and closes the client
 * in a finally block. The first call that returns breaks the loop; a failing attempt hands its
 * exception and attempt index to AgainConnect, and the loop continues unless that throws. Any
 * exception reaching the outer catch goes to AddErrorLog and is rethrown as a CIHDWSException
 * carrying only the message. Results come back through ref parameters and the Int32 code from the
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ModelMapping;
using System.Data.SqlClient;
using System.Security.Cryptography;
using EMRS.DataModel;
using System.Transactions;
using System.ServiceModel;
namespace NorbeLio.IHDClinic
{
    /// <summary>
    /// 检验
    /// </summary>
    public class CIHDTest : CIHDBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="clsUserSession"></param>
        public CIHDTest(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {

        }

        /// <summary>
        /// Passes the caller's configuration path to CIHDBase, whereas the single-argument
        /// constructor passes string.Empty.
        /// </summary>
        public CIHDTest(CIHDUserSession clsUserSession,string strConfigPath)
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
        /// 实列化WebService类
        /// </summary>
        /// <returns></returns>
        private LabTestServiceClient GetInstance()
        {
            // A new client is built for every public call and closed by that call's finally block,
            // so no client or channel is shared between methods or calls.
            LabTestServiceClient objInstance = new LabTestServiceClient();
            // Replaces OperationContext.Current on the calling thread with a context bound to this
            // client's channel, and nothing here restores the previous one. This line must come
            // before InitSoapHeader so that header work done against the current context during
            // that call targets this client's channel.
            OperationContext.Current = new OperationContext(objInstance.InnerChannel);
            InitSoapHeader();
            return objInstance;
        }

        /// <summary>
        /// 检验-根据病人ID及就诊ID获取病人检验记录
        /// </summary>
        /// <param name="clsPatLabTestQry">医嘱检验查询，标识：1-门诊医嘱检验，2-住院医嘱检验</param>
        /// <param name="clsListLabTestApply">检验申请列表</param>
        public Int32 GetPatLabTestAllList(IHDPatLabTestQry clsPatLabTestQry, ref IHDLabTestApplyList clsListLabTestApply)
        {
            // Starts at 1 so that 1 is returned when no attempt completes. This happens when
            // clsSettings.nConnectCount is 0, or when every attempt fails without AgainConnect
            // throwing. For example, nConnectCount 3 with three failing attempts leaves nReturn at
            // 1.
            int nReturn = 1;
            // Created before the try block, so an exception from GetInstance is neither logged nor
            // wrapped, and the finally block does not run for it.
            LabTestServiceClient objInstance = GetInstance();
            try
            {

                // A null result holder is replaced with an empty list before the call, so the
                // service receives an instance; afterwards the caller's variable holds whatever
                // the service returned through ref.
                if (clsListLabTestApply == null)
                {
                    clsListLabTestApply = new IHDLabTestApplyList();
                }

                // This check sits inside the try, so its exception is caught by the outer catch,
                // logged, and rethrown as a new CIHDWSException with the same message, while the
                // finally block still closes the client.
                if (clsPatLabTestQry == null)
                {
                    throw new CIHDWSException("clsPatLabTestQry不能为空");
                }

                // bIsInPat decides which identifiers are required. Inpatient queries need nVisitID
                // and a non-empty strPatID; other queries need dtVisitDate and nVisitNo. Fields
                // belonging to the branch not taken are not checked at all.
                if (clsPatLabTestQry.bIsInPat)
                {
                    if (clsPatLabTestQry.nVisitID == null)
                    {
                        throw new CIHDWSException("clsPatLabTestQry.nVisitID不能为空");
                    }

                    // Only null and the empty string are rejected; a value made only of spaces
                    // passes and is sent to the service.
                    if (clsPatLabTestQry.strPatID == null || clsPatLabTestQry.strPatID == String.Empty)
                    {
                        throw new CIHDWSException("clsPatLabTestQry.strPatID不能为空");
                    }
                }
                else
                {

                    if (clsPatLabTestQry.dtVisitDate == null)
                    {
                        throw new CIHDWSException("clsPatLabTestQry.dtVisitDate不能为空");
                    }

                    if (clsPatLabTestQry.nVisitNo == null)
                    {
                        throw new CIHDWSException("clsPatLabTestQry.nVisitNo不能为空");
                    }
                }

                // Timing starts only after every check has passed, so a rejected query never
                // reaches StartSW or StopSW.
                StartSW();

                // Each pass is one attempt, so nConnectCount is the upper bound on service calls.
                // For example, a value of 2 allows at most two calls before the loop gives up.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The service fills clsListLabTestApply through ref. The break after a
                        // completed call means at most one call succeeds, and its code becomes the
                        // return value.
                        nReturn = objInstance.GetPatLabTestAllList(clsPatLabTestQry, ref clsListLabTestApply);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Receives the exception and the zero-based attempt index. If it returns
                        // normally, the loop makes the next attempt; if it throws, control goes to
                        // the outer catch and that exception is logged and wrapped.
                        AgainConnect(ex, i);
                    }
                }

                // Reached whenever the loop ends without an exception escaping, including the case
                // where every attempt failed and AgainConnect let the loop run out.
                StopSW("IHDClinic.CIHDTest.GetPatLabTestAllList");

            }
            catch (Exception ex)
            {
                // AddErrorLog gets the original exception, including its type and stack, while
                // callers only see its Message inside a new CIHDWSException.
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs on success, on a failed check and on a service failure alike, so every
                // client created by GetInstance above is handed to CloseClient exactly once.
                CloseClient(objInstance);
            }
            // Returns the code of the call that completed, or 1 if none did.
            return nReturn;
        }

        /// <summary>
        /// 检验-根据HospitalID和检验查询对象，获取病人检验结果列表
        /// </summary>
        /// <param name="strHospitalID"></param>
        /// <param name="clsLabTestResultQry">检验结果查询对象</param>
        /// <param name="clsListPatLabTestResult">病人检验结果列表</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 SearchLabTestResult(string strHospitalID, IHDLabTestResultQry clsLabTestResultQry, ref IHDPatLabTestResultList clsListPatLabTestResult)
        {
            // Uses the same retry and error pattern as GetPatLabTestAllList, with its own checks
            // and result holder.
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Only the query object itself is required; none of its fields are inspected
                // before it is sent.
                if (clsLabTestResultQry == null)
                {
                    throw new CIHDWSException("clsLabTestResultQry不能为空");
                }

                // A null result list becomes an empty one so the service always gets a holder to
                // fill.
                if (clsListPatLabTestResult == null)
                {
                    clsListPatLabTestResult = new IHDPatLabTestResultList();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Only the query and the result list are passed to this service operation;
                        // the list comes back through ref.
                        nReturn = objInstance.SearchLabTestResult(clsLabTestResultQry, ref clsListPatLabTestResult);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetPatLabTestResultList");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取病人检验项目结果列表
        /// </summary>
        /// <param name="strHospitalID"></param>
        /// <param name="clsPatLabTestItemResultQry">病人检验项目结果查询</param>
        /// <param name="clsListPatLabTestResult">病人检验结果列表</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 GetPatLabTestItemResultList(string strHospitalID, IHDPatLabTestItemResultQry clsPatLabTestItemResultQry, ref IHDPatLabTestResultList clsListPatLabTestResult)
        {
            // Same pattern: the checks below run before timing starts, so invalid input fails fast
            // without any service call.
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                if (clsPatLabTestItemResultQry == null)
                {
                    throw new CIHDWSException("clsPatLabTestItemResultQry不允许为NULL");
                }

                // Both strPatientId and strReportItemCode must be non-null and non-empty. A
                // patient ID with no item code is rejected even though the query object is
                // present.
                if (clsPatLabTestItemResultQry.strPatientId == null || clsPatLabTestItemResultQry.strPatientId == String.Empty)
                {
                    throw new CIHDWSException("clsPatLabTestItemResultQry.strPatientId不允许为NULL");
                }

                if (clsPatLabTestItemResultQry.strReportItemCode == null || clsPatLabTestItemResultQry.strReportItemCode == String.Empty)
                {
                    throw new CIHDWSException("clsPatLabTestItemResultQry.strReportItemCode不允许为NULL");
                }
                
                // The result list is defaulted only after both field checks pass, so a rejected
                // call leaves the caller's reference untouched.
                if (clsListPatLabTestResult == null)
                {
                    clsListPatLabTestResult = new IHDPatLabTestResultList();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The same list type as SearchLabTestResult is filled, here narrowed by
                        // patient and report item code.
                        nReturn = objInstance.GetPatLabTestItemResultList(clsPatLabTestItemResultQry, ref clsListPatLabTestResult);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetPatLabTestItemResultList");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取检验单打印列表
        /// </summary>
        /// <param name="strSheetID"></param>
        /// <param name="clsListLabSheetItem"></param>
        /// <returns></returns>
        public Int32 GetLabSheetItem(string strSheetID, ref IHDLabSheetItemList clsListLabSheetItem)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // An empty sheet ID is rejected the same way as null, so at least one character
                // must be supplied.
                if (strSheetID == null || strSheetID == String.Empty)
                {
                    throw new CIHDWSException("strSheetID不允许为NULL");
                }
                               
                // A null holder is replaced so the service gets an empty list to return the sheet
                // items into.
                if (clsListLabSheetItem == null)
                {
                    clsListLabSheetItem = new IHDLabSheetItemList();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // After the call the caller's variable holds the list the service sent
                        // back through ref.
                        nReturn = objInstance.GetLabSheetItem(strSheetID, ref clsListLabSheetItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetLabSheetItem");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验打印模板
        /// </summary>
        /// <param name="strClassName">报告单内容类名</param>
        /// <param name="clsListLabSheetItem"></param>
        /// <returns></returns>
        public Int32 GetLabSheetItemByClassName(string strClassName, ref IHDLabSheetItemList clsListLabSheetItem)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Rejects a null or empty class name before any service call is made.
                if (strClassName == null || strClassName == String.Empty)
                {
                    throw new CIHDWSException("strSheetID不允许为NULL");
                }

                // Null is replaced with an empty list; an existing list is passed as is.
                if (clsListLabSheetItem == null)
                {
                    clsListLabSheetItem = new IHDLabSheetItemList();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Fills the same list type as GetLabSheetItem, selected by class name
                        // instead of sheet ID.
                        nReturn = objInstance.GetLabSheetItemByClassName(strClassName, ref clsListLabSheetItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetLabSheetItem");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-插入检验申请(门诊)
        /// </summary>
        /// <param name="clsLabTestApply">新建的检验申请主表,如果是门诊停用病人，就需要传入IHDLabTestApply中的strUserReferredId（停用医师）</param>
        /// <param name="clsListActIndexTemp">临时病案对象列表</param>
        /// <param name="clsListActIndex">病案对象列表</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 InsertPatLabTestApply(IHDLabTestApply clsLabTestApply, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Timing begins before the checks below. When one of them throws, control jumps to
                // the outer catch and StopSW is not called for this call.
                StartSW();

                if (clsLabTestApply == null)
                {
                    throw new CIHDWSException("clsLabTestApply不允许为NULL");
                }

                // The test number must already be filled in; FetchNewLabTestNo is the method in
                // this class that returns a new one.
                if (clsLabTestApply.strTestNo == null || clsLabTestApply.strTestNo == String.Empty)
                {
                    throw new CIHDWSException("clsLabTestApply.strTestNo不允许为NULL");
                }               

                // The temporary record list is mandatory input, while the record list below is an
                // output that defaults to empty.
                if (clsListActIndexTemp == null)
                    throw new CIHDWSException("clsListActIndexTemp不允许为NULL");

                if (clsListActIndex == null)
                {
                    clsListActIndex = new IHDActIndexInfoList();
                }

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Sends the application and the temporary records together; the resulting
                        // records come back through ref in clsListActIndex.
                        nReturn = objInstance.InsertPatLabTestApply(clsLabTestApply, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.InsertPatLabTestApply");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-删除病人检验申请
        /// </summary>
        /// <param name="strApplyNum"></param>
        /// <param name="clsListActIndexTemp"></param>
        /// <param name="clsListActIndex"></param>
        /// <returns></returns>
        public Int32 DeletePatLabTestApply(string strApplyNum, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // As with InsertPatLabTestApply, timing starts before the argument checks.
                StartSW();

                // The application number must hold at least one character; null and the empty
                // string are both rejected.
                if (strApplyNum == null || strApplyNum == String.Empty)
                {
                    throw new CIHDWSException("strApplyNum不允许为NULL");
                }

                if (clsListActIndexTemp == null)
                    throw new CIHDWSException("clsListActIndexTemp不允许为NULL");

                // The record list is an output and is replaced with an empty one when null, while
                // the temporary list above must be supplied.
                if (clsListActIndex == null)
                {
                    clsListActIndex = new IHDActIndexInfoList();
                }

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The application number and the temporary records go out, and the record
                        // list comes back through ref.
                        nReturn = objInstance.DeletePatLabTestApply(strApplyNum, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.DeletePatLabTestApply");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取新建检验申请对象NO
        /// </summary>
        /// <param name="strTestNo">新建检验申请对象NO</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 FetchNewLabTestNo(ref string strTestNo)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // There is no input to check. strTestNo is filled by the service through ref; if
                // no attempt completes, it keeps the value the caller passed in.
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The returned number is meant for clsLabTestApply.strTestNo, which
                        // InsertPatLabTestApply and the Save methods require to be non-empty.
                        nReturn = objInstance.FetchNewLabTestNo(ref strTestNo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.FetchNewLabTestNo");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-根据医生科室ID获取医生检验模板主表信息清单
        /// </summary>
        /// <param name="strDeptCode">科室ID</param>
        /// <param name="clsListLabTestTemplateMaster">医生检验模板主表信息列表</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 GetLabTestTemplateMasterList(string strDeptCode, ref IHDLabTestTemplateMasterList clsListLabTestTemplateMaster)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // The department code must be non-empty, because it is the only filter sent to the
                // service.
                if (strDeptCode == null || strDeptCode == String.Empty)
                {
                    throw new CIHDWSException("strDeptCode不能为空");
                }

                if (clsListLabTestTemplateMaster == null)
                {
                    // The template master list is defaulted so the service always receives an
                    // instance to fill.
                    clsListLabTestTemplateMaster = new IHDLabTestTemplateMasterList();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Returns the template masters of one department through ref.
                        nReturn = objInstance.GetLabTestTemplateMasterList(strDeptCode, ref clsListLabTestTemplateMaster);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetLabTestTemplateMasterList");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-根据检验模板ID获取检验模板明细
        /// </summary>
        /// <param name="lLabTestTemplateID">检验模板ID</param>
        /// <param name="clsListLabTestTemplateItem">检验模板明细</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 GetLabTestTemplateItemList(Int64 lLabTestTemplateID, ref IHDLabTestTemplateItemList clsListLabTestTemplateItem)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Only negative IDs are rejected, so 0 passes. For example, -1 throws, while 0 and
                // 15 are both forwarded to the service.
                if (lLabTestTemplateID < 0)
                {
                    throw new CIHDWSException("lLabTestTemplateID不能为空或小于零");
                }

                if (clsListLabTestTemplateItem == null)
                {
                    clsListLabTestTemplateItem = new IHDLabTestTemplateItemList();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The template items for the given ID come back through ref in
                        // clsListLabTestTemplateItem.
                        nReturn = objInstance.GetLabTestTemplateItemList(lLabTestTemplateID, ref clsListLabTestTemplateItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetLabTestTemplateItemList");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-判断新增检验模板是否已存在
        /// </summary>
        /// <param name="strDeptCode">科室ID</param>
        /// <param name="strTemplateName">检验模板名称</param>
        /// <param name="lLabTestTemplateID">通过查询已有的检验模板标识</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 GetLabTestTemplateID(string strDeptCode, string strTemplateName, ref Int64 lLabTestTemplateID)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Both the department code and the template name must be non-empty before the
                // lookup runs.
                if (strDeptCode == null || strDeptCode == String.Empty)
                {
                    throw new CIHDWSException("strDeptCode不能为空");
                }

                if (strTemplateName == null || strTemplateName == String.Empty)
                {
                    throw new CIHDWSException("strTemplateName不能为空");
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The ID found for this department and name is written back through
                        // lLabTestTemplateID by ref; if no attempt completes, the caller's value
                        // stays as it was.
                        nReturn = objInstance.GetLabTestTemplateID(strDeptCode, strTemplateName, ref lLabTestTemplateID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetLabTestTemplateID");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取新建检验模板ID
        /// </summary>
        /// <param name="lLabTestTemplateID">新建检验模板ID</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 FetchNewLabTestTemplateID(ref Int64 lLabTestTemplateID)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // No checks precede this call; the new template ID arrives only through the ref
                // argument.
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The ID obtained here is a candidate key for a template master saved
                        // later with InsertLabTestTemplate.
                        nReturn = objInstance.FetchNewLabTestTemplateID(ref lLabTestTemplateID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.FetchNewLabTestTemplateID");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-新建检验模板
        /// </summary>
        /// <param name="clsLabTestTemplateMaster">医生检验模板主表信息</param>
        /// <param name="clsListLabTestTemplateItem">需要新建的医生检验模板明细</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 InsertLabTestTemplate(IHDLabTestTemplateMaster clsLabTestTemplateMaster, IHDLabTestTemplateItemList clsListLabTestTemplateItem)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Only the item list is required. The master object is not checked and reaches the
                // service as passed, null included.
                if (clsListLabTestTemplateItem == null)
                    throw new CIHDWSException("clsListLabTestTemplateItem不允许为NULL");

                if (clsListLabTestTemplateItem == null)
                {
                    clsListLabTestTemplateItem = new IHDLabTestTemplateItemList();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Master and items are sent in one call, and the returned code is passed
                        // back unchanged.
                        nReturn = objInstance.InsertLabTestTemplate(clsLabTestTemplateMaster, clsListLabTestTemplateItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.InsertLabTestTemplate");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-删除检验模板
        /// </summary>
        /// <param name="lLabTestTemplateID">需要删除的检验模板ID</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 DeleteLabTestTemplate(Int64 lLabTestTemplateID)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Negative IDs are rejected; 0 is forwarded like any other non-negative value.
                if (lLabTestTemplateID < 0)
                {
                    throw new CIHDWSException("lLabTestTemplateID不能为空或小于零");
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Only the ID goes to the service, so what gets removed along with the
                        // template is decided on the service side.
                        nReturn = objInstance.DeleteLabTestTemplate(lLabTestTemplateID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.DeleteLabTestTemplate");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-修改检验模板名称
        /// </summary>
        /// <param name="lLabTestTemplateID">医生检验模板ID</param>
        /// <param name="strLabTestTemplateName">医生检验模板名称</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 UpdateLabTestTemplateMasterName(Int64 lLabTestTemplateID, string strLabTestTemplateName)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Uses the same non-negative ID rule as the other template methods, so 0 is
                // allowed.
                if (lLabTestTemplateID < 0)
                {
                    throw new CIHDWSException("lLabTestTemplateID不能为空或小于零");
                }

                // An empty new name is rejected just like null.
                if (strLabTestTemplateName == null || strLabTestTemplateName == String.Empty)
                {
                    throw new CIHDWSException("strLabTestTemplateName不允许为NULL");
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Sends only the ID and the new name; the template items are not part of
                        // this call.
                        nReturn = objInstance.UpdateLabTestTemplateMasterName(lLabTestTemplateID, strLabTestTemplateName);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.UpdateLabTestTemplateMasterName");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-修改检验模板明细
        /// </summary>
        /// <param name="lLabTestTemplateID">医生检验模板标识</param>
        /// <param name="clsListLabTestTemplateItem">新的医生检验模板明细</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 UpdateLabTestTemplateItem(Int64 lLabTestTemplateID, IHDLabTestTemplateItemList clsListLabTestTemplateItem)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Negative template IDs are rejected here, as in the other template methods.
                if (lLabTestTemplateID < 0)
                {
                    throw new CIHDWSException("lLabTestTemplateID不能为空或小于零");
                }

                // The item list must exist but may be empty; an empty list passes this check and
                // is sent as is.
                if (clsListLabTestTemplateItem == null)
                    throw new CIHDWSException("clsListLabTestTemplateItem不允许为NULL");

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Sends only the ID and the item list; the template name is left out of
                        // this call.
                        nReturn = objInstance.UpdateLabTestTemplateItem(lLabTestTemplateID, clsListLabTestTemplateItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.UpdateLabTestTemplateItem");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-更新检验申请子表
        /// </summary>
        /// <param name="strTestNo">检验申请对象NO</param>
        /// <param name="clsListLabTestItem">检验申请子表列表</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 UpdateLabTestApply(string strTestNo, IHDLabTestItemList clsListLabTestItem)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // The test number identifies the application to update and must be non-empty.
                if (strTestNo == null || strTestNo == String.Empty)
                {
                    throw new CIHDWSException("strTestNo不允许为空");
                }

                // Null is rejected, but an empty item list is accepted and forwarded.
                if (clsListLabTestItem == null)
                    throw new CIHDWSException("clsListLabTestItem不允许为NULL");

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Sends the test number with its item list and returns the service code
                        // unchanged.
                        nReturn = objInstance.UpdateLabTestApply(strTestNo, clsListLabTestItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.UpdateLabTestApply");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-根据检验NO获取检验基本信息及检验项目
        /// </summary>
        /// <param name="strHospitalID"></param>
        /// <param name="strTestNo">检验No</param>
        /// <param name="clsPatLabTest">返回病人检验对象(包括病人检验申请基本信息及病人检测项目)</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 GetLabTestByTestNo(string strHospitalID, string strTestNo, ref IHDPatLabTest clsPatLabTest)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Only the test number is checked, and only it and the result holder are passed to
                // the service.
                if (strTestNo == null || strTestNo == String.Empty)
                {
                    throw new CIHDWSException("strTestNo不允许为空");
                }

                // A null holder becomes a new IHDPatLabTest so the service has an instance to fill
                // with the application and its items.
                if (clsPatLabTest == null)
                {
                    clsPatLabTest = new IHDPatLabTest();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // After the call, clsPatLabTest holds the object the service returned
                        // through ref.
                        nReturn = objInstance.GetLabTestByTestNo(strTestNo, ref clsPatLabTest);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetLabTestByTestNo");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取检验项目信息（初始化检验项目）
        /// </summary>
        /// <param name="strItemCode"></param>
        /// <param name="clsLabReportItem"></param>
        /// <returns></returns>
        public Int32 GetLabReportItemInfo(string strItemCode, ref IHDLabReportItem clsLabReportItem)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // An empty item code is rejected as well as null.
                if (strItemCode == null || strItemCode == String.Empty)
                    throw new CIHDWSException("strItemCode不允许为空");

                // The report item holder is created when missing so the service call always has
                // one to fill.
                if (clsLabReportItem == null)
                    clsLabReportItem = new IHDLabReportItem();

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Item details come back through ref in clsLabReportItem.
                        nReturn = objInstance.GetLabReportItemInfo(strItemCode, ref clsLabReportItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetLabReportItemInfo");

            }
            catch (Exception ex)
            { 
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取检验项目结果（指定的）
        /// </summary>
        /// <param name="clsLabResultQry">检验项目的查询条件对象</param>
        /// <param name="clsListLabResult">返回检验项目结果清单</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 GetLabResult(IHDLabResultQry clsLabResultQry, ref IHDLabResultList clsListLabResult)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // The query must exist and carry a non-empty patient ID; its other fields are not
                // checked here.
                if (clsLabResultQry == null)
                    throw new CIHDWSException("clsLabResultQry不允许为空");

                if (clsLabResultQry.strPatientId == null || clsLabResultQry.strPatientId == String.Empty)
                    throw new CIHDWSException("clsLabResultQry.strPatientId不允许为空");

                // The result list is defaulted only after both query checks pass.
                if (clsListLabResult == null)
                    clsListLabResult = new IHDLabResultList();

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Matching result rows come back through ref in clsListLabResult.
                        nReturn = objInstance.GetLabResult(clsLabResultQry, ref clsListLabResult);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetLabResult");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-保存门诊检验申请
        /// </summary>
        /// <param name="clsLabTestApply"></param>
        /// <param name="clsListOutpTreat"></param>
        /// <param name="clsOutpOrder"></param>
        /// <returns></returns>
        public Int32 SaveOutpLabTestApply(IHDLabTestApply clsLabTestApply, IHDOutpTreatList clsListOutpTreat, ref IHDOutpOrder clsOutpOrder, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // These checks run before timing starts. The application and its test number, the
                // treatment list and the temporary record list are all required.
                if (clsLabTestApply == null)
                {
                    throw new CIHDWSException("clsLabTestApply不允许为空");
                }

                if (clsLabTestApply.strTestNo == null || clsLabTestApply.strTestNo == String.Empty)
                {
                    throw new CIHDWSException("clsLabTestApply.strTestNo不允许为空");
                }

                if (clsListOutpTreat == null)
                    throw new CIHDWSException("clsListOutpTreat不允许为NULL");

                if (clsListActIndexTemp == null)
                    throw new CIHDWSException("clsListActIndexTemp不允许为NULL");

                // The outpatient order and the record list are outputs, so they are created empty
                // when null instead of being rejected.
                if (clsOutpOrder == null)
                    clsOutpOrder = new IHDOutpOrder();

                if (clsListActIndex == null)
                    clsListActIndex = new IHDActIndexInfoList();

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // One call saves the application with its treatments and returns both the
                        // order and the records through ref.
                        nReturn = objInstance.SaveOutpLabTestApply(clsLabTestApply, clsListOutpTreat, ref clsOutpOrder, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.SaveOutpLabTestApply");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-保存住院检验申请
        /// </summary>
        /// <param name="clsLabTestApply"></param>
        /// <param name="clsListDocOrder"></param>
        /// <param name="clsListActIndexTemp"></param>
        /// <param name="clsListActIndex"></param>
        /// <returns></returns>
        public Int32 SaveInpLabTestApply(IHDLabTestApply clsLabTestApply, ref IHDDocOrderList clsListDocOrder, IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Timing begins before the checks, as in InsertPatLabTestApply, so a failed check
                // skips StopSW.
                StartSW();

                if (clsLabTestApply == null)
                {
                    throw new CIHDWSException("clsLabTestApply不允许为空");
                }

                if (clsLabTestApply.strTestNo == null || clsLabTestApply.strTestNo == String.Empty)
                {
                    throw new CIHDWSException("clsLabTestApply.strTestNo不允许为空");
                }

                // The doctor order list is passed by ref yet must be non-null; unlike the record
                // list, it is never replaced with an empty one.
                if (clsListDocOrder == null)
                    throw new CIHDWSException("clsListDocOrder不允许为NULL");

                if (clsListActIndexTemp == null)
                    throw new CIHDWSException("clsListActIndexTemp不允许为NULL");

                if (clsListActIndex == null)
                {
                    clsListActIndex = new IHDActIndexInfoList();
                }

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The inpatient save sends the application, doctor orders and temporary
                        // records, and receives the orders and records back through ref.
                        nReturn = objInstance.SaveInpLabTestApply(clsLabTestApply, ref clsListDocOrder, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.SaveOutpLabTestApply");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取检验结果状态清单(查看检验)
        /// </summary>
        /// <param name="strHospitalID"></param>
        /// <param name="clsListLabTestNo">检验ID清单</param>
        /// <param name="clsListLabResultStatusInfo">检验结果状态</param>
        /// <returns></returns>
        public Int32 GetLabTestResultStatusList(string strHospitalID, IHDTestNoList clsListLabTestNo, ref IHDLabResultStatusInfoList clsListLabResultStatusInfo)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // An empty list is rejected as well as null. The || operator stops at the null
                // test, so Count is never read on null.
                if (clsListLabTestNo == null || clsListLabTestNo.Count == 0)
                {
                    throw new CIHDWSException("clsListLabTestNo不允许为NULL");
                }               

                // The status list is defaulted only after the test-number list passes its check.
                if (clsListLabResultStatusInfo == null)
                { 
                    clsListLabResultStatusInfo = new IHDLabResultStatusInfoList();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Only the test numbers and the status list go to the service; statuses
                        // come back through ref.
                        nReturn = objInstance.GetLabTestResultStatusList(clsListLabTestNo,ref clsListLabResultStatusInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetLabTestResultStatusList");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-修改检验模板
        /// </summary>
        /// <param name="lLabTestTemplateID"></param>
        /// <param name="strLabTestTemplateName"></param>
        /// <param name="clsListLabTestTemplateItem"></param>
        /// <returns></returns>
        public Int32 UpdateLabTestTemplate(Int64 lLabTestTemplateID, string strLabTestTemplateName, IHDLabTestTemplateItemList clsListLabTestTemplateItem)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // All three arguments are checked: a non-negative ID, a non-empty name and a
                // non-null, possibly empty, item list.
                if (lLabTestTemplateID < 0)
                {
                    throw new CIHDWSException("lLabTestTemplateID不能为空或小于零");
                }

                if (strLabTestTemplateName == null || strLabTestTemplateName == String.Empty)
                    throw new CIHDWSException("strLabTestTemplateName不能为空");

                if (clsListLabTestTemplateItem == null)
                    throw new CIHDWSException("clsListLabTestTemplateItem不允许为NULL");

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The name and the items travel in one service call here, whereas
                        // UpdateLabTestTemplateMasterName and UpdateLabTestTemplateItem each send
                        // only one of them.
                        nReturn = objInstance.UpdateLabTestTemplate(lLabTestTemplateID, strLabTestTemplateName, clsListLabTestTemplateItem);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.UpdateLabTestTemplate");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取检验医嘱标本
        /// </summary>
        /// <param name="clsGetSpecimenQry"></param>
        /// <param name="lststrSpecimen"></param>
        /// <returns></returns>
        public Int32 GetSpecimen(IHDGetSpecimenQry clsGetSpecimenQry, ref List<string> lststrSpecimen)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // The query must exist and carry both a non-empty patient ID and a non-empty
                // report item code.
                if (clsGetSpecimenQry == null)
                    throw new CIHDWSException("clsGetSpecimenQry不能为空");

                if (clsGetSpecimenQry.strPatientId == null || clsGetSpecimenQry.strPatientId == String.Empty)
                    throw new CIHDWSException("clsGetSpecimenQry.strPatientId不能为空");

                if (clsGetSpecimenQry.strReportItemCode == null || clsGetSpecimenQry.strReportItemCode == String.Empty)
                    throw new CIHDWSException("clsGetSpecimenQry.strReportItemCode不能为空");

                // The caller's list is only created when null; an existing list is kept and added
                // to, not cleared.
                if (lststrSpecimen == null)
                    lststrSpecimen = new List<string>();

                // The service works with a string array, so this empty array is the ref buffer it
                // fills before its contents are copied into lststrSpecimen.
                string[] strArray = new string[] { };
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nReturn = objInstance.GetSpecimen(clsGetSpecimenQry, ref strArray);
                        // The null test skips the copy when the service returns no array. AddRange
                        // appends, so specimens already in the caller's list stay ahead of the new
                        // ones.
                        if (strArray != null)
                            lststrSpecimen.AddRange(strArray);
                        // The copy happens only on the attempt that completed, right before break,
                        // so results are added once per call.
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetSpecimen");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验打印通知单
        /// </summary>
        /// <param name="strPatientId"></param>
        /// <param name="nVisitId"></param>
        /// <param name="clsListLabTestNoAndDate"></param>
        /// <returns></returns>
        public Int32 GetLabTestNoAndDateList(string strPatientId, Int32 nVisitId, ref IHDLabTestNoAndDateList clsListLabTestNoAndDate)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Only the patient ID is checked; nVisitId is a plain Int32 and is forwarded as
                // given, 0 included.
                if (strPatientId == null || strPatientId == String.Empty)
                    throw new CIHDWSException("strPatientId不能为空");

                // The number-and-date list is defaulted so the service receives an instance.
                if (clsListLabTestNoAndDate == null)
                    clsListLabTestNoAndDate = new IHDLabTestNoAndDateList();

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Test numbers and dates for this patient and visit come back through ref.
                        nReturn = objInstance.GetLabTestNoAndDateList(strPatientId, nVisitId, ref clsListLabTestNoAndDate);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetSpecimen");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取病人预交款
        /// </summary>
        /// <param name="strPatientId"></param>
        /// <param name="nVisitId"></param>
        /// <param name="dPrepayments"></param>
        /// <param name="dTotalCharge"></param>
        /// <returns></returns>
        public Int32 GetPrepayments(string strPatientId, Int32 nVisitId, ref double? dPrepayments, ref double? dTotalCharge)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Only the patient ID is checked. The two amounts are not defaulted first, so null
                // goes to the service unchanged.
                if (strPatientId == null || strPatientId == String.Empty)
                    throw new CIHDWSException("strPatientId不能为空");
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The prepayment and total charge come back through ref as nullable
                        // doubles; if no attempt completes, both keep the caller's values.
                        nReturn = objInstance.GetPrepayments(strPatientId, nVisitId, ref dPrepayments, ref dTotalCharge);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetSpecimen");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-获取床头卡提醒说明文字
        /// </summary>
        /// <param name="clsListRemindCaptionQry"></param>
        /// <param name="clsListRemindCaption"></param>
        /// <returns></returns>
        public Int32 GetRemindCaption(IHDRemindCaptionQryList clsListRemindCaptionQry, ref IHDRemindCaptionList clsListRemindCaption)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // An empty query list is rejected as well as null, so at least one query must be
                // given.
                if (clsListRemindCaptionQry == null || clsListRemindCaptionQry.Count == 0)
                    throw new CIHDWSException("clsListRemindCaptionQry不允许为NULL");

                // The caption list is created when null so the service always gets a holder.
                if (clsListRemindCaption == null)
                    clsListRemindCaption = new IHDRemindCaptionList();

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Captions for the given queries come back through ref.
                        nReturn = objInstance.GetRemindCaption(clsListRemindCaptionQry, ref clsListRemindCaption);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetRemindCaption");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 获取常见项目清单
        /// </summary>
        /// <param name="listLabReportItem"></param>
        public Int32 GetReportItemList(ref IHDLabReportItemList listLabReportItem)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // There are no inputs here; only the output list is defaulted.
                if (listLabReportItem == null)
                {
                    listLabReportItem = new IHDLabReportItemList();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The service result is mapped instead of returned: any positive value
                        // gives 0, and anything else leaves nReturn at 1. For example, 12 becomes
                        // 0, while 0 or -1 returns 1.
                        int nResult = objInstance.GetReportItemList(ref listLabReportItem);
                        if (nResult > 0)
                        {
                            nReturn = 0;
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetReportItemList");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 获取选中的项目清单
        /// </summary>
        /// <param name="listItemName"></param>
        public Int32 GetSelectedReportItem(string strPatientID,int nVisitID,ref List<String> listItemName)
        {
            int nReturn = 1;
            // An empty array is the ref buffer the service fills; its entries are appended to
            // listItemName afterwards.
            string[] strItemName = new string[0];
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // The patient ID must be non-empty; nVisitID is forwarded without a check.
                if (strPatientID == null || strPatientID == string.Empty)
                {
                    throw new CIHDWSException("strPatientID不能为空");
                }
                
                if (listItemName == null)
                {
                    listItemName = new List<string>();
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nReturn = objInstance.GetSelectedReportItem(strPatientID, nVisitID, ref strItemName);
                        // Appends rather than replaces, so calling twice with the same list
                        // collects the same items twice.
                        listItemName.AddRange(strItemName);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.GetSelectedReportItem");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 保存选中的项目清单
        /// </summary>
        /// <param name="listItemName">根据病人ID就诊ID及选中的项目清单参数</param>
        public Int32 SaveSelectedReportItem(string strPatientID, int nVisitID,List<String> listItemName)
        {
            int nReturn = 1;
            // The list is copied to an array before the checks. A null list gives null here, but
            // the check below throws before anything is sent.
            string[] strItemName = listItemName == null ? null : listItemName.ToArray();
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                if (strPatientID == null || strPatientID == string.Empty)
                {
                    throw new CIHDWSException("strPatientID不能为空");
                }
                
                // A null list is rejected, while an empty list passes and is sent as an empty
                // array.
                if (listItemName == null)
                {
                    throw new CIHDWSException("listItemName不能为空");
                }
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Sends the patient ID, visit ID and item names as an array, and returns
                        // the service code unchanged.
                        nReturn = objInstance.SaveSelectedReportItem(strPatientID, nVisitID, strItemName);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.SaveSelectedReportItem");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }
        /// <summary>
        /// 检验-根据医嘱检验查询，获取病人检验主记录,用在床头卡
        /// </summary>
        /// <param name="clsPatLabTestMasterQry">医嘱检验查询，标识：1-门诊医嘱检验，2-住院医嘱检验</param>
        /// <param name="clsListLabTestApply">检验申请列表</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 GetLabTestMaster(IHDPatLabTestMasterQry clsPatLabTestMasterQry, ref IHDLabTestApplyList clsListLabTestApply)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // There are no argument checks or null replacement here. The query and the list
                // reach the service exactly as passed, null included.
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Master records come back through ref in clsListLabTestApply.
                        nReturn = objInstance.GetLabTestMaster(clsPatLabTestMasterQry, ref clsListLabTestApply);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.SearchLabTestMaster");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }

        /// <summary>
        /// 检验-不分页查询检验
        /// </summary>
        /// <param name="clsLabTestResultQry">检验查询</param>
        /// <param name="clsListLabTestApply">检验列表</param>
        /// <returns>0：成功，大于0：失败</returns>
        public Int32 SearchLabTestMasterAndResult(IHDLabTestResultQry clsLabTestResultQry, ref IHDLabTestApplyList clsListLabTestApply)
        {
            int nReturn = 1;
            LabTestServiceClient objInstance = GetInstance();
            try
            {
                // Like GetLabTestMaster, no argument is checked or defaulted before the call.
                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Applications together with their results come back through ref in
                        // clsListLabTestApply.
                        nReturn = objInstance.SearchLabTestMasterAndResult(clsLabTestResultQry, ref clsListLabTestApply);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }

                StopSW("IHDClinic.CIHDTest.SearchLabTestMasterAndResult");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(objInstance);
            }
            return nReturn;
        }
    }
}
