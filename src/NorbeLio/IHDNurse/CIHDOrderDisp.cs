/*
 * Wraps the operations of an order-and-treatment web service client so that each remote call has
 * one local method with the same handling around it. Every public method gets a fresh
 * OrderTreatServiceClient from GetInstance, then checks or defaults its arguments, then times the
 * call between StartSW and StopSW. The remote call is tried up to clsSettings.nConnectCount times,
 * and each failed attempt is handed to AgainConnect. Any exception that escapes, including those
 * from the argument checks, is logged with AddErrorLog and rethrown as a CIHDWSException that
 * carries only the message. The finally block passes the client to CloseClient on every path, and
 * the service's output reaches the caller through the ref arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorbeLio.IHDNurse
{
    /// <summary>
    /// Takes the retry count (clsSettings.nConnectCount), StartSW/StopSW, AgainConnect,
    /// AddErrorLog, CloseClient, InitSoapHeader and MessageHeaderClient from its base class. It
    /// declares no fields of its own, so separate calls share nothing here except what the base
    /// object and OperationContext.Current hold.
    /// </summary>
    public class CIHDOrderDisp : CIHDBase
    {
        /// <summary>
        /// Builds the wrapper for a user session and passes String.Empty to the base as the
        /// configuration path. Use the second constructor to supply a real path.
        /// </summary>
        public CIHDOrderDisp(CIHDUserSession clsUserSession)
            : base(clsUserSession, String.Empty)
        {

        }

        /// <summary>
        /// Passes strConfigPath to the base constructor unchanged, together with the session.
        /// </summary>
        public CIHDOrderDisp(CIHDUserSession clsUserSession, string strConfigPath)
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
        /// Each public method calls this once and owns the client it returns until its own finally
        /// block closes it. The client is never kept in a field, so two calls never share a client.
        /// </summary>
        private OrderTreatServiceClient GetInstance()
        {
            OrderTreatServiceClient clsOrderTreatService = new OrderTreatServiceClient();
            // Sets a new OperationContext over this client's InnerChannel as the current one.
            // OperationContext.Current belongs to the calling thread, so the context is in place
            // on that thread before InitSoapHeader runs. It is also in place before any
            // MessageHeaderClient.AddHospitalID call that the public methods make later, so
            // anything they attach through the current context lands on this client's channel.
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(clsOrderTreatService.InnerChannel);
            // Runs only after the context above exists. Keep this order if the two lines are ever
            // rearranged.
            InitSoapHeader();
            return clsOrderTreatService;
        }

        /// <summary>
        /// Searches orders with clsOrderQry for the hospital named in strHospitalID, and returns
        /// the matches through clsListOrder. A null query is rejected before any remote work. A
        /// null result list is replaced with an empty one, so the proxy always receives a list
        /// object by ref.
        /// </summary>
        public int SearchOrderList(string strHospitalID, EMRS.DataModel.IHDOrderQry clsOrderQry, ref EMRS.DataModel.IHDOrderList clsListOrder)
        {
            // The status starts at 1 and only a completed service call overwrites it. If
            // nConnectCount is 0 or less, the loop never runs and 1 is returned. The same happens
            // if every attempt throws and AgainConnect lets the loop go on.
            int nRet = 1;
            // The client is created before the try so that the finally block can close it even
            // when an argument check below throws.
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // The thrown CIHDWSException is caught by the outer catch of this same method,
                // logged, and rethrown as a new CIHDWSException with the same message.
                if(clsOrderQry == null)
                {
                    throw new CIHDWSException("clsListDocOrder不允许为NULL");
                }
                if (clsListOrder == null)
                {
                    // Only the method's copy of the ref argument is replaced, but because it is
                    // ref the caller's variable now points to this new list too. The caller gets a
                    // list back even if the service never writes one.
                    clsListOrder = new EMRS.DataModel.IHDOrderList();
                }
                // The hospital ID goes into the message header once, before the retry loop. It is
                // added after GetInstance has installed this client's OperationContext, and it is
                // not added again for each attempt.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                // Attempt i makes the remote call, and success leaves the loop at once. Example:
                // with nConnectCount 3, a failure on attempt 0 and a success on attempt 1 make two
                // remote calls, and attempt 2 never runs.
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchOrderList(clsOrderQry, ref clsListOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        // Receives the exception and the zero-based attempt index. Whatever
                        // AgainConnect does not rethrow lets the loop move on to the next attempt.
                        AgainConnect(clsEx, i);
                    }
                }
                // StopSW is reached only when the loop ends normally. An exception that escapes
                // the loop goes straight to the outer catch, and this timing stop is skipped.
                StopSW("IHDNurse.CIHDOrderDisp.SearchOrderList");
            }
            catch (Exception clsEx)
            {
                // This catch handles both remote failures that get out of the loop and the
                // validation exceptions thrown above. Both are logged the same way.
                AddErrorLog(clsEx);
                // The new exception keeps only clsEx.Message, so callers never see the original
                // exception type, inner exception or stack trace.
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                // Runs on success and on every exception path. It releases the client that
                // GetInstance created for this one call.
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Sends changed orders together with the act-index templates, and gets the resulting act
        /// indexes back through clsListActIndex. No argument is checked here. Nulls go to the
        /// service as given, and a null clsListActIndex is not replaced before the call.
        /// </summary>
        public int UpdateOrderList(EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // Timing begins right away because this method has no argument checks to run
                // first.
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // clsListActIndex is passed by ref on every attempt. After a completed
                        // call, the caller's variable holds whatever the proxy wrote back.
                        nRet = clsOrderTreatService.UpdateOrderList(clsListOrder, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.UpdateOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Counts a visit's orders, filtered by the given status list and repeat-indicator list.
        /// The count comes back in nCount, while the return value is the service's status code.
        /// </summary>
        public int GetPatOrderCount(string strPatID, int nVisitID, EMRS.DataModel.IHDOrderStatusList clsListStatus, EMRS.DataModel.IHDOrderRepeatIndicatorList clsListRepeatIndicator, ref int nCount)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // strPatID, nVisitID and both filter lists go to the service unchecked. Contrast
                // this with GetPatMaxOrderNo, which rejects an empty patient ID.
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // nCount is not reset first. If no attempt completes, the caller's own
                        // value is left in place. Example: the caller passes nCount = 5 and
                        // nConnectCount is 0, so the method returns 1 and nCount is still 5.
                        nRet = clsOrderTreatService.GetPatOrderCount(strPatID, nVisitID, clsListStatus, clsListRepeatIndicator, ref nCount);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetPatOrderCount");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Searches doctor orders for the given hospital. Like SearchOrderList, it adds
        /// strHospitalID to the message header before the loop. Unlike SearchOrderList, it checks
        /// neither the query nor the result list, so a null clsListDocOrderPatInfo is sent as null.
        /// </summary>
        public int SearchDoctorOrderList(string strHospitalID, EMRS.DataModel.IHDDocOrderQry clsDocOrderQry, ref EMRS.DataModel.IHDDocOrderList clsListDocOrderPatInfo)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // Added after GetInstance has set up the current OperationContext, so the header
                // applies to this call's client.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchDoctorOrderList(clsDocOrderQry, ref clsListDocOrderPatInfo);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SearchDoctorOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Inserts a list of doctor orders. The list travels by ref, so any values the service
        /// assigns into it, or a replacement list it returns, reach the caller.
        /// </summary>
        public int InsertDoctorOrderList(ref EMRS.DataModel.IHDDocOrderList clsListDocOrder)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // A null list is rejected before StartSW, so a validation failure never starts the
                // timer.
                if (clsListDocOrder == null) throw new CIHDWSException("clsListDocOrder不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The same ref variable is reused on every attempt. After a failed
                        // attempt, the next one sends whatever the variable holds at that point.
                        nRet = clsOrderTreatService.InsertDoctorOrderList(ref clsListDocOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.InsertDoctorOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Updates doctor orders together with the act-index templates that drive them, and returns
        /// the generated act indexes through clsListActIndex. The orders and the templates are
        /// required. The result list is the only argument given a default.
        /// </summary>
        public int UpdateDoctorOrderList(EMRS.DataModel.IHDDocOrderList clsListDocOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListDocOrder == null) throw new CIHDWSException("clsListDocOrder不允许为NULL");
                if (clsListActIndexTemp == null) throw new CIHDWSException("clsListActIndexTemp不允许为NULL");
                // Example: a caller who passes null for clsListActIndex gets an empty
                // IHDActIndexInfoList back if no attempt completes, and the service's list if one
                // does.
                if (clsListActIndex == null) clsListActIndex = new EMRS.DataModel.IHDActIndexInfoList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.UpdateDoctorOrderList(clsListDocOrder, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.UpdateDoctorOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Updates one doctor order and adds one medical word record to it in a single remote call.
        /// Both objects travel by ref so that values set by the service come back to the caller.
        /// </summary>
        public int UpdateDoctorOrderAddMedicalWord(ref EMRS.DataModel.IHDDocOrder clsDocOrder, ref EMRS.DataModel.IHDMedicalWordRec clsMedicalWordRec)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // Timing starts here, before the null checks. When one of the checks below throws,
                // the outer catch is reached without StopSW having run.
                StartSW();
                // The record is checked before the order, so when both are null the exception
                // message names clsMedicalWordRec.
                if (clsMedicalWordRec == null) throw new CIHDWSException("clsMedicalWordRec不允许为NULL");
                if (clsDocOrder == null) throw new CIHDWSException("clsDocOrder不允许为NULL");
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.UpdateDoctorOrderAddMedicalWord(ref clsDocOrder, ref clsMedicalWordRec);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.UpdateDoctorOrderAddMedicalWord");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Fetches the medical word records that match clsMedicalWordRecQry into lstMedicalWordRec.
        /// The query is required. A null result list is replaced with an empty one before the call.
        /// </summary>
        public int GetMedicalWordRecList(EMRS.DataModel.IHDMedicalWordRecQry clsMedicalWordRecQry, ref EMRS.DataModel.IHDMedicalWordRecList lstMedicalWordRec)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsMedicalWordRecQry == null) throw new CIHDWSException("clsMedicalWordRecQry不允许为NULL");
                // Because the result is a ref argument, this new list is the one the caller sees
                // if the service never assigns one.
                if (lstMedicalWordRec == null) lstMedicalWordRec = new EMRS.DataModel.IHDMedicalWordRecList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetMedicalWordRecList(clsMedicalWordRecQry, ref lstMedicalWordRec);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetMedicalWordRecList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Lists the group orders of one department. The department code must be neither null nor
        /// String.Empty, and a null result list is replaced with an empty one.
        /// </summary>
        public int GetGroupOrderList(string strDeptCode, ref EMRS.DataModel.IHDGroupOrderList clsListGroupOrder)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // Only null and String.Empty are rejected. Example: " " passes this check and is
                // sent to the service as it is.
                if (strDeptCode == null || strDeptCode == String.Empty)
                {
                    throw new CIHDWSException("strDeptCode不允许为NULL");
                }
                if (clsListGroupOrder == null)
                {
                    clsListGroupOrder = new EMRS.DataModel.IHDGroupOrderList();
                }
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The result arrives through the ref list, and nRet takes the service's
                        // status only when this line completes.
                        nRet = clsOrderTreatService.GetGroupOrderList(strDeptCode, ref clsListGroupOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetGroupOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Lists the items of one group order, identified by strGroupOrderID. The ID follows the
        /// same null-or-empty rule as the department code in GetGroupOrderList, and a null result
        /// list is replaced with an empty one.
        /// </summary>
        public int GetGroupOrderItemList(string strGroupOrderID, ref EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (strGroupOrderID == null || strGroupOrderID == String.Empty)
                {
                    throw new CIHDWSException("strGroupOrderID不允许为NULL");
                }
                if (clsListGroupOrderItem == null)
                {
                    clsListGroupOrderItem = new EMRS.DataModel.IHDGroupOrderItemList();
                }
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The ID is sent exactly as given: there is no trimming or case change
                        // here.
                        nRet = clsOrderTreatService.GetGroupOrderItemList(strGroupOrderID, ref clsListGroupOrderItem);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetGroupOrderItemList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Sends a replacement item list for one group order. Neither the ID nor the list is
        /// checked, so the service decides what null or empty values mean.
        /// </summary>
        public int UpdateGroupOrderItem(String strGroupOrderID, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // This call has no ref output, so the integer status is the only result
                        // the caller gets.
                        nRet = clsOrderTreatService.UpdateGroupOrderItem(strGroupOrderID, clsListGroupOrderItem);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.UpdateGroupOrderItem");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Deletes one group order by ID. An empty or null ID is refused locally and never reaches
        /// the service.
        /// </summary>
        public int DeleteGroupOrder(string strGroupOrderID)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (strGroupOrderID == null || strGroupOrderID == String.Empty) throw new CIHDWSException("strGroupOrderID不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // A single ID goes per call. DeleteUserGroupOrderList is the variant that
                        // takes several IDs.
                        nRet = clsOrderTreatService.DeleteGroupOrder(strGroupOrderID);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.DeleteGroupOrder");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Deletes the orders in clsListOrder. The list is not checked, so a null or empty list
        /// goes to the service unchanged.
        /// </summary>
        public int DeleteOrderList(EMRS.DataModel.IHDOrderList clsListOrder)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // Only the status code comes back. Nothing in the caller's list is updated
                        // by this wrapper.
                        nRet = clsOrderTreatService.DeleteOrderList(clsListOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.DeleteOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Deletes doctor orders. Unlike DeleteOrderList, a null list is rejected before the remote
        /// call.
        /// </summary>
        public int DeleteDoctorOrderList(EMRS.DataModel.IHDDocOrderList clsListDocOrder)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListDocOrder == null) throw new CIHDWSException("clsListDocOrder不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The list is passed by value here, so the service cannot replace the
                        // caller's reference.
                        nRet = clsOrderTreatService.DeleteDoctorOrderList(clsListDocOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.DeleteDoctorOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Creates a group order from a header object and its item list. No argument is checked
        /// here, whereas InsertUserOrder checks its header fields and requires at least one item.
        /// </summary>
        public int InsertGroupOrder(EMRS.DataModel.IHDGroupOrder clsGroupOrder, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // Header and items go in one call, so the service receives them together.
                        // Any atomicity between them is decided on the service side.
                        nRet = clsOrderTreatService.InsertGroupOrder(clsGroupOrder, clsListGroupOrderItem);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.InsertGroupOrder");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Looks up the ID of a department's group order by title, and returns it through
        /// strGroupOrderID. Both the department code and the title must be non-empty.
        /// </summary>
        public int GetGroupOrderID(string strDeptCode, string strTitle, ref string strGroupOrderID)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // Example: strDeptCode "" fails here before the title is even looked at, so when
                // both are empty the message names strDeptCode.
                if (strDeptCode == null || strDeptCode == String.Empty)
                    throw new CIHDWSException("strDeptCode不允许为NULL");
                if (strTitle == null || strTitle == String.Empty)
                    throw new CIHDWSException("strTitle不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // strGroupOrderID itself is not checked or cleared. The caller's initial
                        // value is sent and stays in place if no attempt completes.
                        nRet = clsOrderTreatService.GetGroupOrderID(strDeptCode, strTitle, ref strGroupOrderID);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetGroupOrderID");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Asks the service for a new group order ID, which comes back through strGroupOrderID.
        /// There are no inputs and no local checks, so the caller's initial value is only
        /// overwritten by a completed call.
        /// </summary>
        public int FetchNewGroupOrderID(ref string strGroupOrderID)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // Each completed attempt is a separate request for a new ID. The loop
                        // breaks after the first success, so at most one ID is obtained per call.
                        nRet = clsOrderTreatService.FetchNewGroupOrderID(ref strGroupOrderID);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.FetchNewGroupOrderID");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Renames a group order. Both the ID and the new title go to the service unchecked.
        /// UpdateGroupOrder is the variant that also replaces the item list.
        /// </summary>
        public int UpdateGroupOrderTitle(string strGroupOrderID, string strGroupOrderTitle)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.UpdateGroupOrderTitle(strGroupOrderID, strGroupOrderTitle);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.UpdateGroupOrderTitle");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Gets the highest doctor-order number recorded for one patient visit, returned through
        /// nOrderNo. An empty patient ID is rejected. nVisitID is sent without any range check, so
        /// 0 or a negative value goes through.
        /// </summary>
        public int GetPatMaxDocOrderNo(string strPatID, int nVisitID, ref int nOrderNo)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (strPatID == null || strPatID == String.Empty) throw new CIHDWSException("strPatID不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // nOrderNo is not reset before the call. Without a completed attempt, the
                        // caller's value survives unchanged.
                        nRet = clsOrderTreatService.GetPatMaxDocOrderNo(strPatID, nVisitID, ref nOrderNo);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetPatMaxDocOrderNo");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Same shape as GetPatMaxDocOrderNo, but it calls the service's GetPatMaxOrderNo, so the
        /// number returned comes from that operation instead of the doctor-order one.
        /// </summary>
        public int GetPatMaxOrderNo(string strPatID, int nVisitID, ref int nOrderNo)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (strPatID == null || strPatID == String.Empty) throw new CIHDWSException("strPatID不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // A completed call overwrites both nOrderNo and nRet. A caller should read
                        // nOrderNo only after checking the returned status.
                        nRet = clsOrderTreatService.GetPatMaxOrderNo(strPatID, nVisitID, ref nOrderNo);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetPatMaxOrderNo");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Gets the default schedule for a frequency description and an administration route,
        /// returned through strDefautSchedule. Both inputs must be non-empty. GetScheduleDefaut
        /// takes only the frequency and checks nothing.
        /// </summary>
        public int GetDefautSchedule(string strFreqDesc, string strAdministration, ref string strDefautSchedule)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (strFreqDesc == null || strFreqDesc == String.Empty) throw new CIHDWSException("strFreqDesc不允许为NULL");
                if (strAdministration == null || strAdministration == String.Empty) throw new CIHDWSException("strAdministration不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The wrapper is named GetDefautSchedule, but the proxy operation it calls
                        // is GetDefautSchedule1. Search for that name when tracing the call to the
                        // service.
                        nRet = clsOrderTreatService.GetDefautSchedule1(strFreqDesc, strAdministration, ref strDefautSchedule);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetDefautSchedule");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Searches in-hospital orders with the given query and returns them through the ref list.
        /// Neither argument is checked, so a null query or list is sent as null.
        /// </summary>
        public int SearchInHospitalOrderList(EMRS.DataModel.IHDInHospitalOrderQry clsInHospitalOrderQry, ref EMRS.DataModel.IHDInHospitalOrderList clsListInHospitalOrder)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchInHospitalOrderList(clsInHospitalOrderQry, ref clsListInHospitalOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SearchInHospitalOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Searches in-hospital doctor orders and returns them as doctor-order/patient-info entries
        /// through the ref list. Nothing is checked locally.
        /// </summary>
        public int SearchInHospitalDoctorOrderList(EMRS.DataModel.IHDInHospitalDocOrderQry clsInHospitalDocOrderQry, ref EMRS.DataModel.IHDDocOrderPatInfoList clsListDocOrderPatInfo)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchInHospitalDoctorOrderList(clsInHospitalDocOrderQry, ref clsListDocOrderPatInfo);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SearchInHospitalDoctorOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Asks the service whether any order matches the query list, with the answer returned
        /// through bExists. The query list is required.
        /// </summary>
        public int ExistOrder(EMRS.DataModel.IHDExistOrderQryList clsListExistOrderQry, ref bool bExists)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListExistOrderQry == null) throw new CIHDWSException("clsListExistOrderQry不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // bExists is not reset before the call. Example: the caller passes true
                        // and nConnectCount is 0, so the method returns 1 and bExists is still
                        // true. Check the returned status before trusting the flag.
                        nRet = clsOrderTreatService.ExistOrder(clsListExistOrderQry, ref bExists);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.ExistOrder");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Like ExistOrder, but for doctor orders, with an extra ref entry exceptOrder that is
        /// exchanged with the service. The query list is required. A null exceptOrder is replaced
        /// with an empty IHDExistOrderQry, so the proxy never receives null for it.
        /// </summary>
        public int ExistDocOrder(EMRS.DataModel.IHDExistOrderQryList clsListExistDocOrderQry, ref bool bExists, ref EMRS.DataModel.IHDExistOrderQry exceptOrder)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListExistDocOrderQry == null) throw new CIHDWSException("clsListExistDocOrderQry不允许为NULL");
                if (exceptOrder == null) exceptOrder = new EMRS.DataModel.IHDExistOrderQry();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // All three values move together. bExists and exceptOrder are written back
                        // by the proxy only when this line completes.
                        nRet = clsOrderTreatService.ExistDocOrder(clsListExistDocOrderQry, ref bExists, ref exceptOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.ExistDocOrder");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Finds order sheet images that match the query and returns them through the ref list.
        /// Neither argument is checked.
        /// </summary>
        public int SearchOrderSheetImage(EMRS.DataModel.IHDOrderSheetImageQry clsOrderSheetImageQry, ref EMRS.DataModel.IHDOrderSheetImageList clsListOrderSheetImage)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchOrderSheetImage(clsOrderSheetImageQry, ref clsListOrderSheetImage);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SearchOrderSheetImage");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Inserts order sheet images. A null list is rejected, but an empty list passes through to
        /// the service.
        /// </summary>
        public int InsertOrderSheetImage(EMRS.DataModel.IHDOrderSheetImageList clsListOrderSheetImage)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListOrderSheetImage == null) throw new CIHDWSException("clsListOrderSheetImage不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.InsertOrderSheetImage(clsListOrderSheetImage);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.InsertOrderSheetImage");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Deletes the order sheet images selected by the query object. The query is required, so a
        /// null never reaches the service as a delete criterion.
        /// </summary>
        public int DeleteOrdersSheetImage(EMRS.DataModel.IHDOrderSheetImageQry clsOrderSheetImageQry)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsOrderSheetImageQry == null) throw new CIHDWSException("clsOrderSheetImageQry不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The method name keeps the plural "Orders" exactly as the proxy operation
                        // spells it, which differs from InsertOrderSheetImage.
                        nRet = clsOrderTreatService.DeleteOrdersSheetImage(clsOrderSheetImageQry);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.DeleteOrdersSheetImage");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Fetches the image data rows for order sheets that match the query and returns them
        /// through the ref list. Nothing is checked, which matches SearchOrderSheetImage.
        /// </summary>
        public int SearchOrderSheetImageData(EMRS.DataModel.IHDOrderSheetImageDataQry clsOrderSheetImageDataQry, ref EMRS.DataModel.IHDOrderSheetImageDataList clsListOrderSheetImageData)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchOrderSheetImageData(clsOrderSheetImageDataQry, ref clsListOrderSheetImageData);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SearchOrderSheetImageData");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Inserts orders together with their cost entries, built from the
        /// doctor-order/patient-info list and the storage code. The combined results come back
        /// through clsListOrderAndCost. The input list is required, and the output is replaced with
        /// an empty list when it is null.
        /// </summary>
        public int InsertOrderAndCostList(EMRS.DataModel.IHDDocOrderPatInfoList clsListDocOrderPatInfo, string strStorageCode, ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListDocOrderPatInfo == null) throw new CIHDWSException("clsListDocOrderPatInfo不允许为NULL");
                if (clsListOrderAndCost == null) clsListOrderAndCost = new EMRS.DataModel.IHDOrderAndCostList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // strStorageCode is not checked, so a null or empty code is passed on for
                        // the service to handle.
                        nRet = clsOrderTreatService.InsertOrderAndCostList(clsListDocOrderPatInfo, strStorageCode, ref clsListOrderAndCost);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.InsertOrderAndCostList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Saves the deletions, updates and insertions of doctor orders in one remote call,
        /// together with the act-index templates. The generated act indexes come back through
        /// clsListActIndex.
        /// </summary>
        public int SaveDoctorOrderList(EMRS.DataModel.IHDDocOrderList clsListDeleteDocOrder, EMRS.DataModel.IHDDocOrderList clsListUpdateDocOrder, EMRS.DataModel.IHDDocOrderList clsListInsertDocOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // Each of the three order lists defaults to empty, so a caller passes only the
                // groups it has. Example: with only inserts, pass null for the delete and update
                // lists, and the service receives two empty lists plus the insert list.
                if (clsListDeleteDocOrder == null) clsListDeleteDocOrder = new EMRS.DataModel.IHDDocOrderList();
                if (clsListUpdateDocOrder == null) clsListUpdateDocOrder = new EMRS.DataModel.IHDDocOrderList();
                // These three are not ref parameters. Replacing them changes only the local
                // copies, never the caller's variables.
                if (clsListInsertDocOrder == null) clsListInsertDocOrder = new EMRS.DataModel.IHDDocOrderList();
                // The templates are the one input with no default. A null here stops the save
                // before any list is sent.
                if (clsListActIndexTemp == null) throw new CIHDWSException("clsListActIndexTemp不允许为NULL");
                if (clsListActIndex == null) clsListActIndex = new EMRS.DataModel.IHDActIndexInfoList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SaveDoctorOrderList(clsListDeleteDocOrder, clsListUpdateDocOrder, clsListInsertDocOrder, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SaveDoctorOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// 誊写医嘱
        /// </summary>
        /// <param name="clsStorageList">批次号</param>
        /// <param name="clsListDocNewOrderPatInfo">待誊写的医嘱</param>
        /// <param name="clsListDocNewStoppedOrderPatInfo">待停止的医嘱</param>
        /// <param name="strWardCode">病区代码</param>
        /// <param name="clsListActIndexTemp">环节</param>
        /// <param name="clsListActIndex">业务流水号</param>
        public int TranscribeDocOrders(List<string> clsStorageList, ref EMRS.DataModel.IHDDocOrderPatInfoList clsListDocNewOrderPatInfo, ref EMRS.DataModel.IHDDocOrderPatInfoList clsListDocNewStoppedOrderPatInfo, string strWardCode, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex)
        {
            // Both order lists are ref and required. The service may rewrite them, and the updated
            // contents reach the caller. clsStorageList and strWardCode are not checked. The
            // act-index list defaults to empty, as it does elsewhere.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListDocNewOrderPatInfo == null) throw new CIHDWSException("clsListDocNewOrderPatInfo不允许为NULL");
                if (clsListDocNewStoppedOrderPatInfo == null) throw new CIHDWSException("clsListDocNewStoppedOrderPatInfo不允许为NULL");
                if (clsListActIndexTemp == null) throw new CIHDWSException("clsListActIndexTemp不允许为NULL");
                if (clsListActIndex == null) clsListActIndex = new EMRS.DataModel.IHDActIndexInfoList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // Three ref values return from this one call: the transcribed orders, the
                        // orders to stop, and the act indexes. None of them changes if no attempt
                        // completes.
                        nRet = clsOrderTreatService.TranscribeDocOrders(clsStorageList, ref clsListDocNewOrderPatInfo, ref clsListDocNewStoppedOrderPatInfo, strWardCode, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.TranscribeDocOrders");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Searches orders for execution with the query and returns them through the ref list.
        /// Nothing is checked locally.
        /// </summary>
        public int SearchExecuteOrderList(EMRS.DataModel.IHDExecuteOrderQry clsExecuteOrderQry, ref EMRS.DataModel.IHDExecuteOrderList clsListExecuteOrder)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchExecuteOrderList(clsExecuteOrderQry, ref clsListExecuteOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SearchExecuteOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Saves order sheet images under a query in one call. Neither the query nor the image list
        /// is checked. InsertOrderSheetImage and DeleteOrdersSheetImage each check their single
        /// argument.
        /// </summary>
        public int SaveOrdersSheetImage(EMRS.DataModel.IHDOrderSheetImageQry clsOrderSheetImageQry, EMRS.DataModel.IHDOrderSheetImageList clsListOrderSheetImage)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SaveOrdersSheetImage(clsOrderSheetImageQry, clsListOrderSheetImage);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SaveOrdersSheetImage");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// 停医嘱校对界面-保存
        /// </summary>
        /// <param name="clsListOrder">立即停止医嘱列表（校对时间非空）</param>
        /// <param name="clsListPatConditionNursingClass">病情等级列表</param>
        /// <param name="clsListActIndexTemp">医嘱执行环节</param>
        /// <param name="clsListActIndex">业务流水号</param>
        public int DoctorSaveExecutedOrders(EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDPatConditionNursingClassList clsListPatConditionNursingClass, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex)
        {
            // All three inputs must be non-null. Only the act-index output is defaulted, so a
            // caller may pass null for it and still receive a list.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListOrder == null) throw new CIHDWSException("clsListOrder不允许为NULL");
                if (clsListPatConditionNursingClass == null) throw new CIHDWSException("clsListPatConditionNursingClass不允许为NULL");
                if (clsListActIndexTemp == null) throw new CIHDWSException("clsListActIndexTemp不允许为NULL");
                if (clsListActIndex == null) clsListActIndex = new EMRS.DataModel.IHDActIndexInfoList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The orders, the nursing-class list and the templates go in one call. The
                        // service's act indexes return through the ref list.
                        nRet = clsOrderTreatService.DoctorSaveExecutedOrders(clsListOrder, clsListPatConditionNursingClass, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.DoctorSaveExecutedOrders");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Saves executed orders in a batch, with separate lists for inserted orders, changed
        /// orders, orders to recalculate and order costs. The combined results return through
        /// clsListOrderAndCost. The insert, order and cost lists are required.
        /// clsListReCalculateOrder, clsStorageList and strWardCode go to the service unchecked.
        /// </summary>
        public int NurseBatchSaveExecutedOrders(List<string> clsStorageList, string strWardCode, EMRS.DataModel.IHDOrderList clsListOrderInsert, EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDOrderList clsListReCalculateOrder, EMRS.DataModel.IHDOrderCostsList clsListOrderCosts, ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListOrderInsert == null) throw new CIHDWSException("clsListOrderInsert不允许为NULL");
                if (clsListOrder == null) throw new CIHDWSException("clsListOrder不允许为NULL");
                if (clsListOrderCosts == null) throw new CIHDWSException("clsListOrderCosts不允许为NULL");
                if (clsListOrderAndCost == null) clsListOrderAndCost = new EMRS.DataModel.IHDOrderAndCostList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // This shares its signature and local checks with NurseSaveExecutedOrders.
                        // The only difference here is which service operation is called.
                        nRet = clsOrderTreatService.NurseBatchSaveExecutedOrders(clsStorageList, strWardCode, clsListOrderInsert, clsListOrder, clsListReCalculateOrder, clsListOrderCosts, ref clsListOrderAndCost);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.NurseBatchSaveExecutedOrders");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Identical locally to NurseBatchSaveExecutedOrders: it has the same required lists, the
        /// same default for the output list, and the same unchecked storage list, ward code and
        /// recalculation list. It calls the service's single-save operation instead of the batch
        /// one.
        /// </summary>
        public int NurseSaveExecutedOrders(List<string> clsStorageList, string strWardCode, EMRS.DataModel.IHDOrderList clsListOrderInsert, EMRS.DataModel.IHDOrderList clsListOrder, EMRS.DataModel.IHDOrderList clsListReCalculateOrder, EMRS.DataModel.IHDOrderCostsList clsListOrderCosts, ref EMRS.DataModel.IHDOrderAndCostList clsListOrderAndCost)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListOrderInsert == null) throw new CIHDWSException("clsListOrderInsert不允许为NULL");
                if (clsListOrder == null) throw new CIHDWSException("clsListOrder不允许为NULL");
                if (clsListOrderCosts == null) throw new CIHDWSException("clsListOrderCosts不允许为NULL");
                // Replacing a null output with an empty list guarantees the proxy a non-null ref
                // argument, and gives the caller an empty list when no attempt completes.
                if (clsListOrderAndCost == null) clsListOrderAndCost = new EMRS.DataModel.IHDOrderAndCostList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.NurseSaveExecutedOrders(clsStorageList, strWardCode, clsListOrderInsert, clsListOrder, clsListReCalculateOrder, clsListOrderCosts, ref clsListOrderAndCost);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.NurseSaveExecutedOrders");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }


        /// <summary>
        /// 医嘱撤销
        /// </summary>
        /// <param name="clsListDocOrder">取消誊点或撤销停止的医嘱。</param>
        /// <param name="clsListOrder">取消执行或撤销已取消的医嘱。对同一患者：
        /// * @先取消医嘱执行，再取消医嘱誊点。
        /// * @先撤销医嘱取消，再撤销医嘱停止。</param>
        /// <param name="bIsNewOrder">标记是否只取消新开立且未执行的医嘱；如果不是则只撤销停止的医嘱。</param>
        /// <param name="clsListActIndexTemp">取消誊点或撤销停止的环节。</param>
        /// <param name="clsListActIndex">取消誊点或撤销停止的业务流水号。</param>
        public int CancelTranscribeDocOrders(EMRS.DataModel.IHDDocOrderList clsListDocOrder, EMRS.DataModel.IHDOrderList clsListOrder, bool bIsNewOrder, EMRS.DataModel.IHDActIndexTempList clsListActIndexTemp, ref EMRS.DataModel.IHDActIndexInfoList clsListActIndex)
        {
            // Both order lists and the templates are required, and the act-index output defaults
            // to empty. bIsNewOrder is sent as given to select which kind of undo the service
            // performs.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListDocOrder == null) throw new CIHDWSException("clsListDocOrder不允许为NULL.");
                if (clsListOrder == null) throw new CIHDWSException("clsListOrder不允许为NULL.");
                if (clsListActIndexTemp == null) throw new CIHDWSException("clsListActIndexTemp不允许为NULL");
                if (clsListActIndex == null) clsListActIndex = new EMRS.DataModel.IHDActIndexInfoList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // Both lists go in the same call. Any per-patient order between cancelling
                        // execution and cancelling transcription is left to the service.
                        nRet = clsOrderTreatService.CancelTranscribeDocOrders(clsListDocOrder, clsListOrder, bIsNewOrder, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.CancelTranscribeDocOrders");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// 更新组套医嘱
        /// </summary>
        /// <param name="strGroupOrderID">组套医嘱ID</param>
        /// <param name="strGroupOrderTitle">组套医嘱修改后标题</param>
        /// <param name="clsListGroupOrderItem">组套医嘱项目列表</param>
        public int UpdateGroupOrder(String strGroupOrderID, string strGroupOrderTitle, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem)
        {
            // Replaces a group order's title and item list together in one call. None of the three
            // arguments is checked.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.UpdateGroupOrder(strGroupOrderID, strGroupOrderTitle, clsListGroupOrderItem);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.UpdateGroupOrderItem");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Reads the inpatient prescriptions of one visit into the ref list. The patient ID must be
        /// non-empty, and nVisitId is sent unchecked. A null result list is replaced with an empty
        /// one.
        /// </summary>
        public int GetInpPresc(string strPatientId, int nVisitId, ref EMRS.DataModel.IHDInpPrescList clsListInpPresc)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (strPatientId == null || strPatientId == String.Empty) throw new CIHDWSException("strPatientId不允许为NULL");
                if (clsListInpPresc == null) clsListInpPresc = new EMRS.DataModel.IHDInpPrescList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetInpPresc(strPatientId, nVisitId, ref clsListInpPresc);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetInpPresc");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }


        /// <summary>
        /// Saves prescription deletions, insertions and updates in one remote call. Each null list
        /// becomes an empty one, so the service always gets three lists and a caller passes only
        /// the groups it has.
        /// </summary>
        public int SaveInpPresc(EMRS.DataModel.IHDInpPrescList clsListInpPresc_Delete, EMRS.DataModel.IHDInpPrescList clsListInpPresc_Insert, EMRS.DataModel.IHDInpPrescList clsListInpPresc_Update)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsListInpPresc_Delete == null) clsListInpPresc_Delete = new EMRS.DataModel.IHDInpPrescList();
                if (clsListInpPresc_Insert == null) clsListInpPresc_Insert = new EMRS.DataModel.IHDInpPrescList();
                if (clsListInpPresc_Update == null) clsListInpPresc_Update = new EMRS.DataModel.IHDInpPrescList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The argument order here is delete, insert, update. This differs from
                        // SaveDoctorOrderList, which uses delete, update, insert.
                        nRet = clsOrderTreatService.SaveInpPresc(clsListInpPresc_Delete, clsListInpPresc_Insert, clsListInpPresc_Update);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SaveInpPresc");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Asks the service for nCount new doctor-order serial numbers and appends them to
        /// lstDocOrderSerialNo. A null list is created first. nCount is not checked, so 0 or a
        /// negative value goes to the service as it is.
        /// </summary>
        public int FetchDocOrdersSerialNos(int nCount, ref List<long> lstDocOrderSerialNo)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (lstDocOrderSerialNo == null) lstDocOrderSerialNo = new List<long>();

                StartSW();
                // Starts as an empty array, so the AddRange below adds nothing when no attempt
                // completes.
                long[] lstSerialNo = new long[0];
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The proxy returns the numbers as a long array by ref. They are copied
                        // into the caller's List<long> only after the loop.
                        nRet = clsOrderTreatService.FetchDocOrdersSerialNos(nCount, ref lstSerialNo);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                // Appends rather than replaces, so the caller's existing entries are kept.
                // Example: the caller's list holds {7} and the service returns {101, 102}, so the
                // list becomes {7, 101, 102}.
                lstDocOrderSerialNo.AddRange(lstSerialNo);
                StopSW("IHDNurse.CIHDOrderDisp.FetchDocOrdersSerialNos");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// 获取患空医嘱数量
        /// </summary>
        /// <param name="strPatientId">患者编号</param>
        /// <param name="nVisitId">就诊id</param>
        /// <param name="nRepeatIndicator">长临标志</param>
        /// <param name="strOrderCode">医嘱编码</param>
        /// <param name="nOrderCount">医嘱数量</param>
        public int GetHuanyaoCount(string strPatientId, int? nVisitId, int? nRepeatIndicator, string strOrderCode, ref int nOrderCount)
        {
            // All four inputs are required. The patient ID and order code must be non-empty
            // strings, while the visit ID and repeat indicator only need to have a value. The
            // count returns through nOrderCount.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (strPatientId == null || strPatientId == String.Empty) throw new CIHDWSException("strPatientId不允许为NULL");
                // HasValue rejects only a missing value. Example: nVisitId = 0 passes, and only
                // null is refused.
                if (!nVisitId.HasValue) throw new CIHDWSException("nVisitId不允许为NULL");
                if (!nRepeatIndicator.HasValue) throw new CIHDWSException("nRepeatIndicator不允许为NULL");
                if (strOrderCode == null || strOrderCode == String.Empty) throw new CIHDWSException("strOrderCode不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The nullable values are passed to the proxy still as int?, after the
                        // checks above have ensured each one has a value.
                        nRet = clsOrderTreatService.GetHuanyaoCount(strPatientId, nVisitId, nRepeatIndicator, strOrderCode, ref nOrderCount);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetHuanyaoCount");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Same pattern as FetchDocOrdersSerialNos, but it draws from the service's order serial
        /// numbers instead of the doctor-order ones. A null list is created first, and new numbers
        /// are appended to whatever the list already holds.
        /// </summary>
        public int FetchOrdersSerialNos(int nCount, ref List<long> lstOrderSerialNo)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (lstOrderSerialNo == null) lstOrderSerialNo = new List<long>();
                // The empty starting array means a method that makes no completed attempt appends
                // nothing. The caller's list is then returned as it was.
                long[] lstSerialNo = new long[0];
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.FetchOrdersSerialNos(nCount, ref lstSerialNo);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                // Copies the returned array into the caller's list. Example: with an empty caller
                // list and nCount 3, a service that returns three numbers leaves exactly those
                // three in the list.
                lstOrderSerialNo.AddRange(lstSerialNo);
                StopSW("IHDNurse.CIHDOrderDisp.FetchOrdersSerialNos");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Inserts a list of records with no local check. A null or empty list is sent as it is,
        /// and only the status code comes back.
        /// </summary>
        public int InsertHuanyaoRec(EMRS.DataModel.IHDHuanyaoRecList clsListHuanyaoRec)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.InsertHuanyaoRec(clsListHuanyaoRec);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.InsertHuanyaoRec");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Reads the records that match the query into the ref list. The query is required, and a
        /// null list is replaced with an empty one, so the caller always receives a list object.
        /// </summary>
        public int GetHuanyaoRec(EMRS.DataModel.IHDHuanyaoRecQry clsHuanyaoRecQry, ref EMRS.DataModel.IHDHuanyaoRecList list)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsHuanyaoRecQry == null) throw new CIHDWSException("clsHuanyaoRecQry不允许为NULL");
                if (list == null) list = new EMRS.DataModel.IHDHuanyaoRecList();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetHuanyaoRec(clsHuanyaoRecQry, ref list);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetHuanyaoRec");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Counts the records that match the same kind of query GetHuanyaoRec takes, returned
        /// through nCount. The query is required, and nCount keeps the caller's value when no
        /// attempt completes.
        /// </summary>
        public int GetHuanyaoRecCount(EMRS.DataModel.IHDHuanyaoRecQry clsHuanyaoRecQry, ref int nCount)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsHuanyaoRecQry == null) throw new CIHDWSException("clsHuanyaoRecQry不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetHuanyaoRecCount(clsHuanyaoRecQry, ref nCount);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetHuanyaoRecCount");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Deletes the records selected by the query. A null query is rejected, so the service is
        /// never asked to delete without criteria from this method.
        /// </summary>
        public int DeleteHuanyaoRec(EMRS.DataModel.IHDHuanyaoRecQry clsHuanyaoRecQry)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (clsHuanyaoRecQry == null) throw new CIHDWSException("clsHuanyaoRecQry不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.DeleteHuanyaoRec(clsHuanyaoRecQry);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.DeleteHuanyaoRec");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Gets the default schedule for a frequency description alone, returned through
        /// strDefautSchedule. Nothing is checked. GetDefautSchedule also takes the administration
        /// route and requires both values.
        /// </summary>
        public int GetScheduleDefaut(String strFreqDesc, ref string strDefautSchedule)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetScheduleDefaut(strFreqDesc, ref strDefautSchedule);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetScheduleDefaut");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Sends a list of orders to the service's UpdateOrderPerform operation, with no local
        /// check. Only the status code comes back.
        /// </summary>
        public int UpdateOrderPerform(EMRS.DataModel.IHDOrderList clsListOrder)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.UpdateOrderPerform(clsListOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.InsertHuanyaoRec");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// 标签打印完成状态修改
        /// </summary>
        /// <param name="clsListOrderLabelInfo">标签列表</param>
        public int UpdateOrderPrintFlag3(EMRS.DataModel.IHDOrderLabelInfoList clsListOrderLabelInfo)
        {
            // Sends the label list whose print state is to be updated. Nothing is checked, so a
            // null list reaches the service as null.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.UpdateOrderPrintFlag3(clsListOrderLabelInfo);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.InsertHuanyaoRec");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// 获取患者医嘱标签
        /// </summary>
        /// <param name="clsOrderLabelQry">患者医嘱打印查询</param>
        /// <param name="listOrderLabelInfo">患者医嘱标签列表</param>
        public int SearchOrderLabelList(EMRS.DataModel.IHDOrderLabelQry clsOrderLabelQry, ref EMRS.DataModel.IHDOrderLabelInfoList listOrderLabelInfo)
        {
            // Passes the query and the ref result list straight through. A null result list is not
            // replaced, so the caller may get null back if the service returns none.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchOrderLabelList(clsOrderLabelQry, ref listOrderLabelInfo);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SearchOrderLabelList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// 获取患者提醒
        /// </summary>
        /// <param name="strPatientID">患者ID</param>
        /// <param name="nVisitID">就诊ID</param>
        /// <param name="clsReminderRecList">提醒记录</param>
        public int SearchReminderRec(String strPatientID, int? nVisitID, ref EMRS.DataModel.IHDReminderRecList clsReminderRecList)
        {
            // strPatientID and nVisitID go to the service unchecked, even though SaveReminderRec
            // requires both. A missing visit ID is sent as a null int?.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchReminderRec(strPatientID, nVisitID, ref clsReminderRecList);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SearchOrderLabelList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// 保存患者提醒事项
        /// </summary>
        public int SaveReminderRec(String strPatientID, int? nVisitID, EMRS.DataModel.IHDReminderRecList clsReminderRecList)
        {
            // Requires a non-empty patient ID, a visit ID with a value, and a reminder list.
            // String.IsNullOrEmpty applies the same rule as the separate null and String.Empty
            // comparisons used elsewhere.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (string.IsNullOrEmpty(strPatientID)) throw new CIHDWSException("strPatientID不允许为空");
                if (!nVisitID.HasValue) throw new CIHDWSException("nVisitID不允许为空");
                if (clsReminderRecList == null) throw new CIHDWSException("clsReminderRecList不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        // The visit ID has been checked for a value but is still passed as int?.
                        // The whole list is saved for that patient visit in one call.
                        nRet = clsOrderTreatService.SaveReminderRec(strPatientID, nVisitID, clsReminderRecList);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.SaveReminderRec");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// Reads the group orders linked to one database user into the ref list. strDBUser is not
        /// checked here, although DeleteUserGroupOrderList requires it.
        /// </summary>
        public int GetUserGroupOrderList(string strDBUser, ref EMRS.DataModel.IHDGroupOrderList lstGroupOrder)
        {
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetUserGroupOrderList(strDBUser, ref lstGroupOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetUserGroupOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        public int DeleteUserGroupOrderList(string strDBUser, List<string> lstGroupOrderID)
        {
            // Removes several group orders from one user's list in one remote call. The user name
            // must be non-empty, and the ID list must exist and contain no null or empty entry.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (strDBUser == null || strDBUser == String.Empty) throw new CIHDWSException("strDBUser不允许为NULL");
                if (lstGroupOrderID == null) throw new CIHDWSException("lstGroupOrderID不允许为NULL");
                // Every entry is checked before any remote call. Example: {"A", ""} fails on the
                // second entry, so nothing is sent, even for "A".
                foreach (var strTmpGroudOrderID in lstGroupOrderID)
                {
                    if (strTmpGroudOrderID == null || strTmpGroudOrderID == String.Empty) throw new CIHDWSException("lstGroupOrderID不允许为NULL");
                }
                // The proxy takes a string array, so the checked list is copied into one. An empty
                // list becomes an empty array and is still sent.
                String[] arrGroupOrderID = lstGroupOrderID.ToArray();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.DeleteUserGroupOrderList(strDBUser, arrGroupOrderID);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.DeleteUserGroupOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        public int AddUserGroupOrderList(string strDBUser, List<string> lstGroupOrderID)
        {
            // Adds group orders to a user's list. Nothing is checked. If lstGroupOrderID is null,
            // ToArray throws a NullReferenceException, which the outer catch logs and rethrows as
            // a CIHDWSException.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                // Copied to an array because the proxy operation takes string[]. Null or empty IDs
                // inside the list are sent unchanged.
                String[] arrGroupOrderID = lstGroupOrderID.ToArray();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.AddUserGroupOrderList(strDBUser, arrGroupOrderID);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.AddUserGroupOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        /// <summary>
        /// 获取执行流水记录
        /// </summary>
        /// <param name="clsListActIndexInfo">业务流水列表</param>
        /// <param name="clsListOrder">医嘱列表</param>
        public int GetOrderByActIndex(string strHospitalID, EMRS.DataModel.IHDActIndexInfoList clsListActIndexInfo, ref EMRS.DataModel.IHDOrderList clsListOrder)
        {
            // Adds strHospitalID to the message header before the loop, as SearchOrderList does.
            // It then sends the act-index list and receives the matching orders through
            // clsListOrder. Neither list is checked or defaulted.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetOrderByActIndex(clsListActIndexInfo, ref clsListOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDAct.CIHDActIndex.GetOrderByActIndex");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }

            return nRet;
        }

        /// <summary>
        /// 获取患者医嘱病人巡视卡
        /// </summary>
        public int SearchPatrolCardList(EMRS.DataModel.IHDOrderLabelQry clsOrderLabelQry, ref EMRS.DataModel.IHDOrderLabelInfoList listOrderLabelInfo)
        {
            // Takes the same query type and ref result type as SearchOrderLabelList, but calls the
            // service's SearchPatrolCardList operation. The result is therefore the patrol-card
            // entries, returned as label infos.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchPatrolCardList(clsOrderLabelQry, ref listOrderLabelInfo);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDAct.CIHDActIndex.SearchPatrolCardList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        public int GetPersonalGroupOrderID(String strTitle, String strDbUser, ref string strGroupOrderID)
        {
            // Looks up a personal group order's ID by title and database user, returned through
            // strGroupOrderID. Neither input is checked. GetGroupOrderID requires both of its
            // lookup values.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetPersonalGroupOrderID(strTitle, strDbUser, ref strGroupOrderID);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetGroupOrderID");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        public int InsertUserOrder(EMRS.DataModel.IHDUserOrder clsUserOrder, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem)
        {
            // Creates a user's group order from a header and its items. The header must exist with
            // a non-empty group ID, title and database user, and the item list must hold at least
            // one item.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (null == clsUserOrder) throw new CIHDWSException("clsUserOrder不允许为null");
                // The header fields are checked in the order group ID, title, database user. When
                // several are empty, the message names the first one in that order.
                if (String.IsNullOrEmpty(clsUserOrder.strGroupOrderID)) throw new CIHDWSException("clsUserOrder.strGroupOrderID不允许为空");
                if (String.IsNullOrEmpty(clsUserOrder.strTitle)) throw new CIHDWSException("clsUserOrder.strTitle不允许为空");
                if (String.IsNullOrEmpty(clsUserOrder.strDBUser)) throw new CIHDWSException("clsUserOrder.strDBUser不允许为空");
                // An empty list is refused as well as a null one. Example: a list with Count 0
                // throws here, while InsertGroupOrder would have sent it.
                if (null == clsListGroupOrderItem || clsListGroupOrderItem.Count == 0) throw new CIHDWSException("clsListGroupOrderItem不允许为空");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.InsertUserOrder(clsUserOrder, clsListGroupOrderItem);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.InsertUserOrder");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        public int UpdateUserOrder(string strGroupOrderID, string strTitle, EMRS.DataModel.IHDGroupOrderItemList clsListGroupOrderItem)
        {
            // Replaces a user group order's title and items. The ID and title must be non-empty,
            // and the item list must be non-null but may be empty. UpdateGroupOrder, for the
            // shared group orders, checks none of these.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (String.IsNullOrEmpty(strGroupOrderID)) throw new CIHDWSException("strGroupOrderID不能为空");
                if (String.IsNullOrEmpty(strTitle)) throw new CIHDWSException("strTitle不能为空");
                if (null == clsListGroupOrderItem) throw new CIHDWSException("clsListGroupOrderItem不允许为NULL");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.UpdateUserOrder(strGroupOrderID, strTitle, clsListGroupOrderItem);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.UpdateUserOrder");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        public int DeleteUserOrder(string strGroupOrderID)
        {
            // Deletes one user group order by ID. A null or empty ID is refused locally, so the
            // service never receives it.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (String.IsNullOrEmpty(strGroupOrderID)) throw new CIHDWSException("strGroupOrderID不允许为空");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.DeleteUserOrder(strGroupOrderID);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.DeleteUserOrder");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        public int GetUserOrderList(string strDBUser, ref EMRS.DataModel.IHDUserOrderList clsListUserOrder)
        {
            // Reads one database user's group orders into the ref list. The user name must be
            // non-empty, and a null result list is passed on unchanged instead of being replaced.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                if (String.IsNullOrEmpty(strDBUser)) throw new CIHDWSException("strDBUser不允许为空");
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetUserOrderList(strDBUser, ref clsListUserOrder);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.GetGroupOrderList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        public int SearchInsuranceInfo(EMRS.DataModel.IHDInsuranceQuery ihdparamIn, ref EMRS.DataModel.IHDInsuranceResult ihdparamOut)
        {
            // Sends the insurance query and receives the result object through ihdparamOut.
            // Neither argument is checked, so a null query is sent as null.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.SearchInsuranceInfo(ihdparamIn, ref ihdparamOut);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutpBillItems");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }

        public int GetAllPatientMeal(string strWardCode, ref EMRS.DataModel.IHDNurseMealList clsListNurseMealList)
        {
            // Reads the meal entries for every patient on the given ward into the ref list.
            // strWardCode is not checked, and a null result list is passed through without a
            // default.
            int nRet = 1;
            OrderTreatServiceClient clsOrderTreatService = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; ++i)
                {
                    try
                    {
                        nRet = clsOrderTreatService.GetAllPatientMeal(strWardCode, ref clsListNurseMealList);
                        break;
                    }
                    catch (Exception clsEx)
                    {
                        AgainConnect(clsEx, i);
                    }
                }
                StopSW("IHDNurse.CIHDOrderDisp.clsListNurseMealList");
            }
            catch (Exception clsEx)
            {
                AddErrorLog(clsEx);
                throw new CIHDWSException(clsEx.Message);
            }
            finally
            {
                CloseClient(clsOrderTreatService);
            }
            return nRet;
        }
    }
}
