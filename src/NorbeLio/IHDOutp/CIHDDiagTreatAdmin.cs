/*
 * Client side of the outpatient diagnosis and treatment service, forwarding calls for clinic
 * records, medical records, prescriptions, treatments, orders and follow-up visit plans. Each
 * public method gets a client from GetInstance and checks some arguments for null inside the try.
 * It then tries the service call up to clsSettings.nConnectCount times with AgainConnect after
 * each failure, times the attempts with StartSW and StopSW, and closes the client in finally.
 * Results come back through ref parameters, most of which are bound to the service's out
 * parameters, so their incoming values never reach the service. Exceptions escaping the try are
 * logged and rethrown as CIHDWSException.
 */
using System;
using EMRS.DataModel;
using NorbeLio.IHDDiagTreat;

namespace NorbeLio.IHDOutp
{
    public class CIHDDiagTreatAdmin : CIHDBase
    {
        public CIHDDiagTreatAdmin(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        public CIHDDiagTreatAdmin(CIHDUserSession clsUserSession, string strConfigPath)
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
        /// No InitSoapHeader is declared in this class, so the unqualified call resolves to the
        /// inherited one. The context assignment comes first so that whatever InitSoapHeader adds
        /// to the current operation context belongs to this client's channel.
        /// </summary>
        private DiagTreatAdminServiceClient GetInstance()
        {
            DiagTreatAdminServiceClient client = new DiagTreatAdminServiceClient();
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(client.InnerChannel);
            InitSoapHeader();

            return client;
        }
        /// <summary>
        /// strHospitalID is not an argument of the service call. It is handed to
        /// MessageHeaderClient.AddHospitalID once, after GetInstance has bound the operation
        /// context and before the retry loop, so it is not repeated per attempt.
        /// </summary>
        public int GetClinicRecords(string strHospitalID, IHDClinicRecQry clsClinicRecQry, ref IHDClinicRecList clsListClinicRec)
        {
            int nReturnValue = 1;
            // GetInstance runs before the try. If building the client or setting up the header
            // throws, the exception reaches the caller unwrapped and unlogged, and CloseClient is
            // not called.
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                // A null bSearchReturned is set to false on the query object itself before
                // sending. A value that is already true or false is left alone.
                if (clsClinicRecQry.bSearchReturned == null)
                {
                    clsClinicRecQry.bSearchReturned = false;
                }
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                // The loop ends on the first completed call or after nConnectCount attempts. With
                // a count of 2 and two failures that AgainConnect lets through, AgainConnect sees
                // 0 then 1, and the method returns 1.
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // The service takes the result as out, so the caller's incoming
                        // clsListClinicRec never reaches it, and a completed call always assigns
                        // the caller's variable.
                        nReturnValue = client.GetClinicRecords(clsClinicRecQry, out clsListClinicRec);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetClinicRecords");

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // This catch also receives exceptions from the null checks and from AgainConnect,
                // so every failure raised inside the try reaches the caller as a CIHDWSException.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return nReturnValue;
        }

        public int GetOutpMRs(IHDOutpMRQry clsOutpMRQry, ref IHDOutpMRList clsListOutpMR)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                // A null query is refused inside the try. It is logged by AddErrorLog, replaced by
                // a fresh CIHDWSException with the same message, and the client made by
                // GetInstance is still closed in finally.
                if (clsOutpMRQry == null) throw new CIHDWSException("clsOutpMRQry不允许为NULL");
                // A null result list gets a new instance here. Because the service binds
                // clsListOutpMR as out, every completed call overwrites this default.
                if (clsListOutpMR == null) clsListOutpMR = new IHDOutpMRList();

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.GetOutpMRs(clsOutpMRQry, out clsListOutpMR);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutpMRs");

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
            return nReturnValue;
        }

        /// <summary>
        /// Takes a list of queries rather than a single query object, and only that list is
        /// null-checked. No default is created for clsListOutpPresc, which receives the service's
        /// out value directly.
        /// </summary>
        public int SearchOutpPrescs(IHDPrescsQryList clsListPresecQry, ref IHDOutpPrescList clsListOutpPresc)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsListPresecQry == null) throw new CIHDWSException("clsListPresecQry不允许为NULL");

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.SearchOutpPrescs(clsListPresecQry, out clsListOutpPresc);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.SearchOutpPrescs");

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
            return nReturnValue;
        }

        /// <summary>
        /// Returns only the service's status. Each attempt sends the whole clsListOutpPresc again
        /// over the same client, since nothing about a failed attempt is tracked here beyond the
        /// counter.
        /// </summary>
        public int InsertOutpPrescs(IHDOutpPrescList clsListOutpPresc)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsListOutpPresc == null) throw new CIHDWSException("clsListOutpPresc不允许为NULL");

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.InsertOutpPrescs(clsListOutpPresc);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.InsertOutpPrescs");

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
            return nReturnValue;
        }

        /// <summary>
        /// Neither dtVisitDate nor nVisitNO is validated here; both reach the service exactly as
        /// given, and the result list defaults as in GetOutpMRs.
        /// </summary>
        public int GetOutpTreats(DateTime dtVisitDate, int nVisitNO, ref IHDOutpTreatList clsListOutpTreat)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsListOutpTreat == null) clsListOutpTreat = new IHDOutpTreatList();
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.GetOutpTreats(dtVisitDate, nVisitNO, out clsListOutpTreat);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutpTreats");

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
            return nReturnValue;
        }

        /// <summary>
        /// Mirrors InsertOutpPrescs for treatment lists. A null list is refused before any attempt,
        /// and the service's integer is passed straight back.
        /// </summary>
        public int InsertOutpTreatList(IHDOutpTreatList clsListOutpTreat)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsListOutpTreat == null) throw new CIHDWSException("clsListOutpTreat不允许为NULL");

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.InsertOutpTreatList(clsListOutpTreat);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.InsertOutpTreatList");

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
            return nReturnValue;
        }

        /// <summary>
        /// clsOutpOrder is neither checked nor defaulted. The service binds it as out, so its
        /// incoming value is never read.
        /// </summary>
        public int GetOutpOrders(DateTime dtVisitDate, int nVisitNO, ref IHDOutpOrder clsOutpOrder)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.GetOutpOrders(dtVisitDate, nVisitNO, out clsOutpOrder);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetOutpOrders");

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
            return nReturnValue;
        }


        /// <summary>
        /// clsOutpOrder is ref on both sides. The order is sent to the service, and after a
        /// completed call the caller's variable holds whatever object the service passed back,
        /// which may be a different instance.
        /// </summary>
        public int InsertOutpOrders(ref IHDOutpOrder clsOutpOrder)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsOutpOrder == null) throw new CIHDWSException("clsOutpOrder不允许为NULL");

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.InsertOutpOrders(ref clsOutpOrder);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.InsertOutpOrders");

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
            return nReturnValue;
        }
        /// <summary>
        /// Takes the same treatment list type as InsertOutpTreatList and UpdateOutpTreats. A null
        /// list is refused before the service is contacted.
        /// </summary>
        public int DeleteOutpTreat(IHDOutpTreatList clsListOutpTreat)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsListOutpTreat == null) throw new CIHDWSException("clsListOutpTreat不允许为NULL");

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.DeleteOutpTreat(clsListOutpTreat);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.DeleteOutpTreat");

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
            return nReturnValue;
        }

        /// <summary>
        /// When AgainConnect lets the loop continue, a retry resends the full list; the service's
        /// integer is returned unchanged.
        /// </summary>
        public int UpdateOutpTreats(IHDOutpTreatList clsListOutpTreat)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsListOutpTreat == null) throw new CIHDWSException("clsListOutpTreat不允许为NULL");

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.UpdateOutpTreats(clsListOutpTreat);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.UpdateOutpTreats");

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
            return nReturnValue;
        }

        /// <summary>
        /// The whole prescription list goes to the service in one call per attempt, never item by
        /// item.
        /// </summary>
        public int DeleteOutpPresc(IHDOutpPrescList clsListOutpPresc)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsListOutpPresc == null) throw new CIHDWSException("clsListOutpPresc不允许为NULL");

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.DeleteOutpPresc(clsListOutpPresc);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.DeleteOutpPresc");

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
            return nReturnValue;
        }

        /// <summary>
        /// Only the list reference is checked; the items inside it are sent as they are.
        /// </summary>
        public int UpdateOutpPresc(IHDOutpPrescList clsListOutpPresc)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsListOutpPresc == null) throw new CIHDWSException("clsListOutpPresc不允许为NULL");

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.UpdateOutpPresc(clsListOutpPresc);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.UpdateOutpPresc");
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
            return nReturnValue;
        }

        /// <summary>
        /// The caller's strSerialNo is bound to the service's out parameter. Its incoming content
        /// is ignored, and a completed call assigns the string the service returns.
        /// </summary>
        public int FetchNewOutpOrderSeriesNo(ref string strSerialNo)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.FetchNewOutpOrderSeriesNo(out strSerialNo);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.FetchNewOutpOrderSeriesNo");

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
            return nReturnValue;
        }

        /// <summary>
        /// Works like FetchNewOutpOrderSeriesNo with an integer: nPrescID's value on entry is
        /// ignored, and a completed call assigns the service's value to it.
        /// </summary>
        public int FetchNewOutpPrescID(ref Int32 nPrescID)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.FetchNewOutpPrescID(out nPrescID);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.FetchNewOutpPrescID");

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
            return nReturnValue;
        }

        /// <summary>
        /// All ten arguments go to one service call, so the prescription and treatment deletes,
        /// inserts and updates, the order and the ActIndex lists travel together in a single
        /// request per attempt. The six lists and bOutpOrder are forwarded unchecked, so any of the
        /// lists may reach the service as null.
        /// </summary>
        public int SaveOutpTreatAndPresc(
            IHDOutpPrescList clsListOutpPresc_Delete,
            IHDOutpPrescList clsListOutpPresc_Insert,
            IHDOutpPrescList clsListOutpPresc_Update,
            IHDOutpTreatList clsListOutpTreat_Delete,
            IHDOutpTreatList clsListOutpTreat_Insert,
            IHDOutpTreatList clsListOutpTreat_Update,
            bool bOutpOrder,
            ref IHDOutpOrder clsOutpOrder,
            IHDActIndexTempList clsListActIndexTemp,
            ref IHDActIndexInfoList clsListActIndex)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();
            try
            {
                // clsListActIndexTemp is the only argument refused when null. clsOutpOrder travels
                // by ref both ways, while clsListActIndex is bound to out, so its incoming value
                // is never sent.
                if (clsListActIndexTemp == null) throw new CIHDWSException("clsListActIndexTemp不允许为NULL");
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.SaveOutpTreatAndPresc(clsListOutpPresc_Delete, clsListOutpPresc_Insert, clsListOutpPresc_Update, clsListOutpTreat_Delete, clsListOutpTreat_Insert, clsListOutpTreat_Update, bOutpOrder, ref clsOutpOrder, clsListActIndexTemp, out clsListActIndex);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.SaveOutpTreatAndPresc");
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
            return nReturnValue;
        }

        /// <summary>
        /// Follows GetOutpMRs. The query must be non-null, and the result list gets a new instance
        /// up front that any completed call replaces through out.
        /// </summary>
        public int GetFollowupVisitPlanList(IHDFollowupVisitPlanQry clsFollowupVisitPlanQry, ref IHDFollowupVisitPlanList clsListFollowupVisitPlan)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                if (clsFollowupVisitPlanQry == null) throw new CIHDWSException("clsFollowupVisitPlanQry不允许为NULL");
                if (clsListFollowupVisitPlan == null) clsListFollowupVisitPlan = new IHDFollowupVisitPlanList();

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.GetFollowupVisitPlanList(clsFollowupVisitPlanQry, out clsListFollowupVisitPlan);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.GetFollowupVisitPlanList");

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

            return nReturnValue;
        }

        /// <summary>
        /// The plan goes by ref in both directions, so after a completed call the caller's variable
        /// refers to what the service handed back, not necessarily the instance passed in.
        /// </summary>
        public int SaveFollowupVisitPlan(ref IHDFollowupVisitPlan clsFollowupVisitPlan)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {

                if (clsFollowupVisitPlan == null) throw new CIHDWSException("clsFollowupVisitPlan不允许为NULL");
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.SaveFollowupVisitPlan(ref  clsFollowupVisitPlan);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.SaveFollowupVisitPlan");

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

            return nReturnValue;
        }

        /// <summary>
        /// strPlanNo is not checked here; a null or empty plan number is passed to the service
        /// unchanged.
        /// </summary>
        public int StopFollowupVisitPlan(string strPlanNo)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.StopFollowupVisitPlan(strPlanNo);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.StopFollowupVisitPlan");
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

            return nReturnValue;
        }

        /// <summary>
        /// The nullable plan item number, visit number and visit time are forwarded as they are,
        /// null included; no defaults are filled in.
        /// </summary>
        public int StartFollowupVisit(string strPlanNo, int? nPlanItemNo, int? nVisitNo, DateTime? dtVisitDateTime)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.StartFollowupVisit(strPlanNo, nPlanItemNo, nVisitNo, dtVisitDateTime);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.StartFollowupVisit");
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

            return nReturnValue;
        }

        /// <summary>
        /// Takes the same plan number and optional item number as StartFollowupVisit, without the
        /// visit fields, and forwards both unchecked.
        /// </summary>
        public int EndFollowupVisit(string strPlanNo, int? nPlanItemNo)
        {
            int nReturnValue = 1;
            DiagTreatAdminServiceClient client = GetInstance();

            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.EndFollowupVisit(strPlanNo, nPlanItemNo);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDOutp.CIHDDiagTreatAdmin.EndFollowupVisit");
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
            // Because nReturnValue starts at 1, a 1 here means either that the service returned 1
            // or that no attempt completed. The value alone does not tell the two apart.
            return nReturnValue;
        }

    }
}
