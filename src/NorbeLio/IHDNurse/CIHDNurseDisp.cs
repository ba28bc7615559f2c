/*
 * Forwards nursing-record work to a NurseDispServiceClient and returns the service's integer
 * result plus any ref outputs. The work covers vital signs, normal, special and critical nurse
 * record sheets, care plans and their templates, image sheets, delivery scores, nursing orders,
 * nurse record templates and ward counts. Every public method runs the same sequence: GetInstance
 * builds a client and installs its context, StartSW runs, the operation is tried up to
 * clsSettings.nConnectCount times with each failure passed to AgainConnect, and StopSW gets a
 * label. Escaping exceptions go to AddErrorLog and are rethrown as CIHDWSException. CloseClient
 * always runs in finally.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using EMRS.DataModel;



namespace NorbeLio.IHDNurse
{
    /// <summary>
    /// 对护理数据字典表相关数据的访问
    /// </summary>
    public class CIHDNurseDisp : CIHDBase
    {
        /// <summary>
        /// Hands the session to the base with string.Empty as the config path; the other
        /// constructor passes a caller-supplied path instead, and the base decides what either
        /// value means.
        /// </summary>
        public CIHDNurseDisp(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        /// <summary>
        /// Use this overload when settings must come from a particular config path. The only
        /// setting this class reads is clsSettings.nConnectCount, which bounds the attempt loop in
        /// every public method.
        /// </summary>
        public CIHDNurseDisp(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        private void InitClass()
        {
        }

        /// <summary>
        /// Creates a new client on every public call, so the attempts inside one call share a
        /// single client while separate calls never do. The caller owns the returned client and
        /// must pass it to CloseClient; each method here does so in its finally block.
        /// </summary>
        private NurseDispServiceClient GetInstance()
        {
            NurseDispServiceClient instance = new NurseDispServiceClient();
            // Makes a new OperationContext over this client's inner channel the current one, so
            // outgoing headers attached to OperationContext.Current afterwards go with calls on
            // this channel. InitSoapHeader and MessageHeaderClient.AddHospitalID are both called
            // only after this assignment, so they run against this client's context and not a
            // previous one.
            OperationContext.Current = new OperationContext((IContextChannel)instance.InnerChannel);
            // Called after the context swap and before the client is handed back, so any header
            // work it does sees the context of the client about to be used.
            InitSoapHeader();
            // The client is still open here; closing it is the caller's job.
            return instance;
        }

        /// <summary>
        /// 取得患者生命体征记录列表
        /// </summary>
        /// <param name="clsVitalSignsQry">生命体征记录查询实体</param>
        /// <param name="clsListVitalSignsRec">返回生命体征记录列表</param>
        /// <returns>成功情况</returns>

        public int GetPatVitalSignsRecList(String strHospitalID,IHDVitalSignsQry clsVitalSignsQry,
            ref IHDVitalSignsRecList clsListVitalSignsRec)
        {
            // nReturn starts at 1 and is replaced only when a service call completes. If
            // nConnectCount is 0, or every attempt throws and AgainConnect returns normally each
            // time, the method returns 1 without any service result. The same rule holds in every
            // method below.
            int nReturn = 1;
            // GetInstance sits outside the try. If building the client or its context fails, the
            // exception skips AddErrorLog, the CIHDWSException wrapping and CloseClient, and
            // reaches the caller unchanged.
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                // The hospital ID header is added after GetInstance has installed this client's
                // context. Only this overload and GetVitalSignAndCustomizeSignInfo take and send a
                // hospital ID; the other two GetPatVitalSignsRecList overloads send none.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                // Attempt loop, traced with nConnectCount = 3. Attempt i = 0 throws, so
                // AgainConnect(ex, 0) runs. Attempt i = 1 then runs on the same insClient; if it
                // succeeds, break leaves with its return value. If AgainConnect throws, the loop
                // stops at once and the outer catch takes over.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {

                        // clsListVitalSignsRec is passed by ref, so the list from the service
                        // lands directly in the caller's variable. Each later attempt passes that
                        // same variable again.
                        nReturn = insClient.GetPatVitalSignsRecList(clsVitalSignsQry, ref clsListVitalSignsRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // The attempt index goes with the exception. This catch is the only place
                        // inside the loop where a failed attempt is handled; anything AgainConnect
                        // throws is not caught here.
                        AgainConnect(ex, i);
                    }
                }
                // Reached only when the loop ends without an escaping exception, whether after a
                // success or after the attempts run out. A failure in StartSW or in the loop skips
                // it.
                StopSW("IHDNurse.CIHDNurseDisp.GetPatVitalSignsRecList");
                return nReturn;
            }
            catch (Exception ex)
            {
                // Any exception escaping setup, the loop or StopSW is logged here before it is
                // replaced.
                AddErrorLog(ex);
                // The new CIHDWSException carries only ex.Message, so callers lose the original
                // type, stack trace and inner exception. A CIHDWSException thrown inside the try
                // is rewrapped the same way with the same message.
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs on success, after exhausted attempts and on failure alike, so the client
                // created before the try is passed to CloseClient exactly once per call.
                CloseClient(insClient);
            }
        }



        /// <summary>
        /// 插入病人的生命体征记录信息并更新活动索引
        /// </summary>
        /// <param name="clsListVitalSignsRec">生命体征记录列表</param>
        /// <param name="clsListActIndex">返回活动索引类的集合</param>
        /// <returns>成功情况</returns>
        public int SavePatVitalSignsRec(
            IHDVitalSignsRecList clsListVitalSignsRec,
            IHDVitalSignsRecList clsListDeleteVitalSignsRec,
           IHDActIndexTempList clsListActIndexTemp,
            ref IHDActIndexInfoList clsListActIndex)
        {
            // Sends the list to save and the list to delete together in one service call.
            // clsListActIndexTemp goes in as input and clsListActIndex comes back by ref.
            int nReturn = 1;

            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The service operation called here is SaveVitalSignsRec, not
                        // SavePatVitalSignsRec; the overload further down that takes patient ID,
                        // visit number and date uses SavePatVitalSignsRec. A repeated attempt
                        // resends all four arguments as they are.
                        nReturn = insClient.SaveVitalSignsRec(clsListVitalSignsRec, clsListDeleteVitalSignsRec, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveVitalSignsRec");
                return nReturn;

            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                // Closed here whether the save completed or not; the lists the caller passed in
                // remain the caller's objects.
                CloseClient(insClient);
            }
        }
        /// <summary>
        /// 按病人列表取得病人的生命体征记录
        /// </summary>
        /// <param name="clsVitalSignsQry">生命体征查询实体</param>
        /// <param name="clsListVitalSignsRec">生命体征列表</param>
        /// <returns>成功情况</returns>
        public int GetPatVitalSignsRecList(IHDVitalSignQry clsVitalSignsQry, ref IHDVitalSignsRecList clsListVitalSignsRec)
        {
            // Differs from the first overload only in its query type: IHDVitalSignQry here,
            // IHDVitalSignsQry there. Overload resolution picks between them by that type. This
            // one adds no hospital ID header.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {

                        // Maps to GetPatVitalSignsRecListByPatientList. The result replaces the
                        // caller's list variable by ref, as in the other overloads.
                        nReturn = insClient.GetPatVitalSignsRecListByPatientList(clsVitalSignsQry, ref clsListVitalSignsRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                // All three GetPatVitalSignsRecList overloads pass this same label to StopSW.
                StopSW("IHDNurse.CIHDNurseDisp.GetPatVitalSignsRecList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }
        /// <summary>
        /// 取得某段时间内病人的生命体征记录
        /// </summary>
        /// <param name="strPatientId">病人ID</param>
        /// <param name="nVisitId">就诊次数</param>
        /// <param name="dtStartDate">开始日期</param>
        /// <param name="dtEndDate">结束日期</param>
        /// <param name="clsListVitalSignsRec">生命体征列表</param>
        /// <returns>成功情况</returns>
        public int GetPatVitalSignsRecList(string strPatientId, int nVisitId,
            DateTime dtStartDate, DateTime dtEndDate, ref IHDVitalSignsRecList clsListVitalSignsRec)
        {
            // Takes the patient and visit keys and a date range directly rather than a query
            // object.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {

                        // Maps to GetPatVitalSignsRecListByDate. The patient ID, visit number and
                        // both dates are forwarded as given; nothing here checks that dtStartDate
                        // is earlier than dtEndDate or that strPatientId is non-null.
                        nReturn = insClient.GetPatVitalSignsRecListByDate(strPatientId, nVisitId, dtStartDate,
                            dtEndDate, ref clsListVitalSignsRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.GetPatVitalSignsRecList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }
       
        /// <summary>
        /// 插入病人的生命体征记录
        /// </summary>
        /// <param name="clsListVitalSignsRec">生命体征记录列表</param>
        /// <returns>成功情况</returns>
        public int InsertPatVitalSignsRec(IHDVitalSignsRecList clsListVitalSignsRec)
        {
            // Unlike the SavePatVitalSignsRec overloads there is no ref output, so the returned
            // int is the caller's only result.
            int nReturn = 1;

            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Only the record list is sent; no clsListActIndexTemp list is sent and no
                        // clsListActIndex comes back.
                        nReturn = insClient.InsertPatVitalSignsRec(clsListVitalSignsRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.InsertPatVitalSignsRec");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 删除生命体征记录
        /// </summary>
        /// <param name="clsVitalSignsRec">病人生命体征记录</param>
        /// <returns>成功情况</returns>
        public int DeletePatVitalSignsRecByEntity(IHDVitalSignsRec clsVitalSignsRec)
        {
            // Identifies what to delete with one record entity. DeletePatVitalSignsRec below uses
            // patient ID, visit number and recording date instead.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Forwarded to DeletePatVitalSignsRecByEntity with the entity unchanged;
                        // no null check is made here first.
                        nReturn = insClient.DeletePatVitalSignsRecByEntity(clsVitalSignsRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeletePatVitalSignsRec");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 删除病人的生命体征记录
        /// </summary>
        /// <param name="strPatID">病人ID</param>
        /// <param name="nVisitID">就诊次数</param>
        /// <param name="dtRecordingDate">记录日期</param>
        /// <returns>成功情况</returns>
        public int DeletePatVitalSignsRec(string strPatID, int nVisitID, DateTime dtRecordingDate)
        {
            // Keyed by patient ID, visit number and recording date, in that order.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The three keys are forwarded unchanged. dtRecordingDate keeps its full
                        // DateTime value, including the time of day, because nothing here
                        // truncates it.
                        nReturn = insClient.DeletePatVitalSignsRec(strPatID, nVisitID, dtRecordingDate);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeletePatVitalSignsRec");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 更新病人的生命体征记录信息并更新活动索引
        /// </summary>
        /// <param name="strPatID">病人ID</param>
        /// <param name="nVisitID">就诊次数</param>
        /// <param name="dtRecordingDate">记录日期</param>
        /// <param name="clsListVitalSignsRec">生命体征记录列表</param>
        /// <param name="clsListActIndex">返回活动索引类的集合</param>
        /// <returns>成功情况</returns>
        public int SavePatVitalSignsRec(string strPatID, int nVisitID, DateTime dtRecordingDate,
            IHDVitalSignsRecList clsListVitalSignsRec,
            IHDActIndexTempList clsListActIndexTemp,
            ref IHDActIndexInfoList clsListActIndex)
        {
            // Names its target by patient ID, visit number and recording date and takes no list of
            // records to delete. It maps to the service's SavePatVitalSignsRec.
            int nReturn = 1;

            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The three keys and the record list go in with clsListActIndexTemp, and
                        // clsListActIndex comes back by ref. Most save methods below in this class
                        // use the same in/out pair.
                        nReturn = insClient.SavePatVitalSignsRec(strPatID, nVisitID, dtRecordingDate,
                            clsListVitalSignsRec, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SavePatVitalSignsRec");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查找患者普通护理记录单摘要
        /// </summary>
        /// <param name="clsNNRQry">查询条件类</param>
        /// <param name="clsNNRInfo">普通护理记录单摘要类集合</param>
        /// <returns>查询是否成功</returns>
        public int SearchNormalNurseRecord(
            IHDNormalNurseRecordQry clsNNRQry,
            ref IHDNormalNurseRecordInfo clsNNRInfo)
        {
            // Searches with a query object and returns its result through a ref argument, the
            // pattern shared by every Search method below.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The result arrives by ref in clsNNRInfo as one IHDNormalNurseRecordInfo,
                        // not as a list.
                        nReturn = insClient.SearchNormalNurseRecord(clsNNRQry, ref clsNNRInfo);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SearchNormalNurseRecord");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 保存普通护理记录单摘要
        /// </summary>
        /// <param name="clsNNRSummary"></param>
        /// <param name="clsListActIndexTemp"></param>
        /// <param name="clsListActIndex"></param>
        /// <returns></returns>
        public int SaveNormalNurseRecord(
            IHDNormalNurseRecord clsNNRSummary,
            IHDActIndexTempList clsListActIndexTemp,
            ref IHDActIndexInfoList clsListActIndex)
        {
            // Saves a single record object, not a list, together with the clsListActIndexTemp
            // input.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsNNRSummary and clsListActIndexTemp are sent as given, and
                        // clsListActIndex is filled by ref. If an attempt fails and the loop
                        // retries, the same objects are sent again.
                        nReturn = insClient.SaveNormalNurseRecord(clsNNRSummary,
                            clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveNormalNurseRecord");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        ///  保存普通护理记录单
        /// </summary>
        /// <param name="clsListNormalNurseRecordSheet"></param>
        /// <param name="clsListActIndex"></param>
        /// <returns></returns>
        public int SaveNormalNurseRecordSheet(
            IHDNormalNurseRecordSheetList clsListNormalNurseRecordSheet,
            IHDActIndexTempList clsListActIndexTemp,
            ref IHDActIndexInfoList clsListActIndex)
        {
            // Saves a list of sheets and returns clsListActIndex by ref. The list is sent as one
            // unit, not row by row.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();

            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The whole sheet list goes in a single operation, so a retry after a
                        // failed attempt resends every sheet in the list, not just the ones after
                        // the failure.
                        nReturn = insClient.SaveNormalNurseRecordSheet(clsListNormalNurseRecordSheet, clsListActIndexTemp,
                            ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveNormalNurseRecordSheet");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查找患者普通护理记录
        /// </summary>
        /// <param name="clsNNRQry">查询条件类</param>
        /// <param name="clslistNNRSheet">查询返回的患者普通护理记录列表</param>
        /// <returns></returns>
        public int SearchNormalNurseRecordSheet(IHDNormalNurseRecordSheetQry clsNNRQry,
             ref IHDNormalNurseRecordSheetList clslistNNRSheet)
        {
            // Both the query and the result variable belong to the caller; only the result
            // variable is changed, through ref.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The sheet list from the service replaces clslistNNRSheet. If
                        // nConnectCount is 0 the variable keeps whatever the caller put in it.
                        nReturn = insClient.SearchNormalNurseRecordSheet(clsNNRQry, ref clslistNNRSheet);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SearchNormalNurseRecordSheet");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查询患者特别护理记录
        /// </summary>
        /// <param name="clsSNRQry">特别护理记录查询条件类</param>
        /// <param name="clslistSNR">患者特别护理记录列表</param>
        /// <returns>成功情况</returns>
        public int SearchSpecialNurseRecord(IHDSpecialNurseRecordQry clsSNRQry,
             ref IHDSpecialNurseRecordList clslistSNR)
        {
            // Returns special nurse records through clslistSNR by ref. The same list type is the
            // input to SaveSpecialNurseRecord and DeleteSpecialNurseRecord.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Forwarded to SearchSpecialNurseRecord with the query unchanged.
                        nReturn = insClient.SearchSpecialNurseRecord(clsSNRQry, ref clslistSNR);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SearchSpecialNurseRecord");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 保存患者特别护理记录
        /// </summary>
        /// <param name="clslistSNR">患者特别护理记录列表</param>
        /// <param name="clsListActIndex">活动索引实体</param>
        /// <returns>成功情况</returns>
        public int SaveSpecialNurseRecord(IHDSpecialNurseRecordList clslistSNR,
        IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            // The record list and clsListActIndexTemp go in; clsListActIndex comes back by ref.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // One operation carries the whole list. A retried attempt resends it with
                        // the same clsListActIndex variable passed by ref again.
                        nReturn = insClient.SaveSpecialNurseRecord(clslistSNR, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveSpecialNurseRecord");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查询患者计划
        /// </summary>
        /// <param name="clsIllPatientNurseRecordPlanQry">查询条件类</param>
        /// <param name="clsListIllPatientNurseRecordPlan">返回患者护理记录的计划类</param>
        /// <returns></returns>
        public int SearchIllPatientNurseRecordPlan(IHDIllPatientNurseRecordPlanQry clsIllPatientNurseRecordPlanQry,
             ref IHDIllPatientNurseRecordPlanList clsListIllPatientNurseRecordPlan)
        {
            // Queries plans with an IHDIllPatientNurseRecordPlanQry and returns an
            // IHDIllPatientNurseRecordPlanList. That list type is also the input to the save,
            // update and delete plan methods.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The plan list from the service replaces the caller's variable through
                        // ref.
                        nReturn = insClient.SearchIllPatientNurseRecordPlan(clsIllPatientNurseRecordPlanQry,
                            ref clsListIllPatientNurseRecordPlan);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SearchIllPatientNurseRecordPlan");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 保存病人护理记录的计划
        /// </summary>
        /// <param name="clslistIllPNRP">患者护理记录的计划类列表</param>
        /// <param name="clsListActIndex">返回活动索引实体集合</param>
        /// <returns></returns>
        public int SaveIllPatientNurseRecordPlan(IHDIllPatientNurseRecordPlanList clslistIllPNRP,
            IHDActIndexTempList clsListActIndexTemp, ref IHDActIndexInfoList clsListActIndex)
        {
            // Saves a plan list and returns clsListActIndex, matching the shape of the other save
            // methods.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clslistIllPNRP and clsListActIndexTemp are passed through unchanged,
                        // with clsListActIndex by ref.
                        nReturn = insClient.SaveIllPatientNurseRecordPlan(clslistIllPNRP, clsListActIndexTemp, ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveIllPatientNurseRecordPlan");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 删除患者普通护理记录
        /// </summary>
        /// <param name="clslistNNRSheet">患者普通护理记录列表</param>
        /// <returns>成功情况</returns>
        public int DeleteNormalNurseRecordSheet(IHDNormalNurseRecordSheetList clslistNNRSheet)
        {
            // Deletes by passing a list of sheet objects, not keys. Nothing here checks whether
            // the list is empty or null.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The list is sent whole in one operation; the returned int is the only
                        // result.
                        nReturn = insClient.DeleteNormalNurseRecordSheet(clslistNNRSheet);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteNormalNurseRecordSheet");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 删除患者特别护理记录
        /// </summary>
        /// <param name="clslistSNR">患者特别护理记录列表</param>
        /// <returns>成功情况</returns>
        public int DeleteSpecialNurseRecord(IHDSpecialNurseRecordList clslistSNR)
        {
            // Takes the same list type that SearchSpecialNurseRecord returns, so a caller can
            // delete records it has just searched for.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Forwarded to DeleteSpecialNurseRecord with the list unchanged.
                        nReturn = insClient.DeleteSpecialNurseRecord(clslistSNR);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteSpecialNurseRecord");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 删除病人护理记录的计划
        /// </summary>
        /// <param name="clslistIllPNRP">病人护理记录的计划列表</param>
        /// <returns>成功情况</returns>
        public int DeleteIllPatientNurseRecordPlan(IHDIllPatientNurseRecordPlanList clslistIllPNRP)
        {
            // Deletes plans by passing a plan list, the same type SearchIllPatientNurseRecordPlan
            // fills.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // One operation for the whole list; its int result is returned as is.
                        nReturn = insClient.DeleteIllPatientNurseRecordPlan(clslistIllPNRP);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteIllPatientNurseRecordPlan");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查询普通护理记录单图素
        /// </summary>
        /// <param name="clsNurseRecordImageSheetQry">查询类条件类</param>
        /// <param name="clsListNormalRecordImageSheet">返回的普通护理记录单图素类集合</param>
        /// <returns></returns>
        public int SearchNormalNurseImageSheet(IHDNurseRecordImageSheetQry clsNurseRecordImageSheetQry,
         ref IHDNormalOrSpecialImageSheetList clsListNormalRecordImageSheet)
        {
            // Uses IHDNurseRecordImageSheetQry and IHDNormalOrSpecialImageSheetList, the same pair
            // SearchSpecialNurseImageSheet uses. The two methods differ only in the service
            // operation they call.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Calls SearchNormalNurseImageSheet; the result replaces
                        // clsListNormalRecordImageSheet through ref.
                        nReturn = insClient.SearchNormalNurseImageSheet(clsNurseRecordImageSheetQry,
                            ref clsListNormalRecordImageSheet);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SearchNormalNurseImageSheet");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查询特殊护理记录单图素
        /// </summary>
        /// <param name="clsNurseRecordImageSheetQry">查询类条件类</param>
        /// <param name="clsListSpecialRecordImageSheet">返回的特殊护理记录单图素类集合</param>
        /// <returns></returns>
        public int SearchSpecialNurseImageSheet(IHDNurseRecordImageSheetQry clsNurseRecordImageSheetQry,
         ref IHDNormalOrSpecialImageSheetList clsListSpecialRecordImageSheet)
        {
            // Same parameter types as SearchNormalNurseImageSheet; only the service operation
            // differs.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Calls SearchSpecialNurseImageSheet; the result replaces
                        // clsListSpecialRecordImageSheet through ref.
                        nReturn = insClient.SearchSpecialNurseImageSheet(clsNurseRecordImageSheetQry,
                            ref clsListSpecialRecordImageSheet);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SearchSpecialNurseImageSheet");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 保存护理记录单图素
        /// </summary>
        /// <param name="clsNurseRecordImageSheetQry">条件类</param>
        /// <param name="clsListNurseRecordImageSheet">护理记录单图素类集合</param>
        /// <returns></returns>
        public int SaveNurseRecordImageSheet(IHDNurseRecordImageSheetQry clsNurseRecordImageSheetQry, IHDNurseRecordImageSheetList
            clsListNurseRecordImageSheet)
        {
            // Sends a query object together with the list to save. Both are inputs and nothing
            // comes back by ref.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both arguments are forwarded unchanged in one operation; a retry resends
                        // both.
                        nReturn = insClient.SaveNurseRecordImageSheet(clsNurseRecordImageSheetQry,
                            clsListNurseRecordImageSheet);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveNurseRecordImageSheet");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 获取分娩室分娩评估表
        /// </summary>
        /// <param name="clsRankQry"></param>
        /// <param name="clsListDeliverRank"></param>
        /// <returns></returns>
        public int GetDeliverRankInfo(IHDRankQry clsRankQry, ref IHDDeliverRankList clsListDeliverRank)
        {
            // Fetches delivery scores with an IHDRankQry. The same IHDDeliverRankList type is the
            // input to SaveDeliverRank.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The service's list replaces clsListDeliverRank through ref.
                        nReturn = insClient.GetDeliverRankInfo(clsRankQry, ref clsListDeliverRank);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.GetDeliverRankInfo");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 保存分娩室分娩打分表
        /// </summary>
        /// <param name="clsListDeliverRank"></param>
        /// <returns></returns>
        public int SaveDeliverRank(IHDDeliverRankList clsListDeliverRank)
        {
            // Takes the list by value with no ref output, so the returned int is the only result.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The whole list goes in one operation, with no clsListActIndexTemp or
                        // clsListActIndex involved.
                        nReturn = insClient.SaveDeliverRank(clsListDeliverRank);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveDeliverRank");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查询危重患者计划模板
        /// </summary>
        /// <param name="clsCTPTQry"></param>
        /// <param name="clsListCTPT"></param>
        /// <returns></returns>
        public int GetCriticalTendPlanTemplate(IHDCriticalTendPlanTemplateQry clsCTPTQry,
            ref IHDCriticalTendPlanTemplateList clsListCTPT)
        {
            // Returns templates by ref in an IHDCriticalTendPlanTemplateList, the same type
            // SaveCriticalTendPlanTemplate takes.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Query and result variable are forwarded; only the result variable
                        // changes.
                        nReturn = insClient.GetCriticalTendPlanTemplate(clsCTPTQry,
                            ref clsListCTPT);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.GetCriticalTendPlanTemplate");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 保存危重护理项目计划模板模块
        /// 保存时添加判断,确定是在保存时候去删除还是在编辑时候删除
        /// </summary>
        /// <param name="lstDelTemplateSerialNo"></param>
        /// <param name="clsListCTPT"></param>
        /// <returns></returns>
        public int SaveCriticalTendPlanTemplate(List<int> lstDelTemplateSerialNo, IHDCriticalTendPlanTemplateList clsListCTPT)
        {
            // Takes the serial numbers of templates to delete together with the template list to
            // save, and sends both in one operation.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                // A null list is refused before StartSW runs. The exception thrown here is caught
                // by the outer catch, logged and rethrown as a new CIHDWSException with the same
                // message. An empty list passes this check.
                if (lstDelTemplateSerialNo == null)
                {
                    throw new NorbeLio.CIHDWSException("lstDelTemplateSerialNo不允许为NULL");
                }
                // The proxy takes int[], so the list is copied into an array once, before the
                // loop; every attempt sends that same array. Example: a list holding 4 and 9
                // becomes an array holding 4 and 9.
                int[] arrNos = lstDelTemplateSerialNo.ToArray();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // clsListCTPT is not checked for null here, unlike lstDelTemplateSerialNo.
                        nReturn = insClient.SaveCriticalTendPlanTemplate(arrNos, clsListCTPT);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveCriticalTendPlanTemplate");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 更新特殊护理记录的打印标记为"已经报工"
        /// </summary>
        /// <param name="lstSerialNo"></param>
        /// <returns></returns>
        public int UpdateSpecialNurseRecordPrintFlag(List<long> lstSerialNo)
        {
            // Takes the serial numbers of the special nurse records whose print flag is to be
            // updated.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                // Refused before StartSW: the exception is logged and rewrapped by the outer
                // catch, and StopSW is not called. An empty list passes.
                if (lstSerialNo == null)
                {
                    throw new NorbeLio.CIHDWSException("lstSerialNo不允许为NULL");
                }
                // Converted once to long[] because that is the type the proxy takes; each attempt
                // reuses this array.
                long[] arrNos = lstSerialNo.ToArray();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nReturn = insClient.UpdateSpecialNurseRecordPrintFlag(arrNos);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.UpdateSpecialNurseRecordPrintFlag");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 更新指定护理计划在该患者下是一个新的护理过程
        /// 识别条件 serial_no
        /// </summary>
        /// <param name="clsListIllPatientNurseRecordPlan"></param>
        /// <returns></returns>
        public int UpdateIllPatientNurseRecordPlan(IHDIllPatientNurseRecordPlanList clsListIllPatientNurseRecordPlan)
        {
            // Sends a plan list to UpdateIllPatientNurseRecordPlan. The summary names serial_no as
            // the key that identifies each plan.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The list is forwarded unchanged; the returned int is the only result.
                        nReturn = insClient.UpdateIllPatientNurseRecordPlan(
                            clsListIllPatientNurseRecordPlan);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.UpdateIllPatientNurseRecordPlan");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 取得生命体征的极值
        /// </summary>
        /// <param name="strPatientId"></param>
        /// <param name="nVisitId"></param>
        /// <param name="dtStartDate"></param>
        /// <param name="dtEndDate"></param>
        /// <param name="strMaxValues"></param>
        /// <returns></returns>
        public int GetMaxVitalSignsValue(string strPatientId, int nVisitId, DateTime dtStartDate,
            DateTime dtEndDate, ref string strMaxValues)
        {
            // Returns its result as a single string in strMaxValues by ref rather than as a list.
            // How that string is laid out is decided by the service.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Patient ID, visit number and date range are forwarded unchanged; nothing
                        // here checks that the range is ordered.
                        nReturn = insClient.GetMaxVitalSignsValue(strPatientId, nVisitId,
                           dtStartDate, dtEndDate, ref strMaxValues);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.GetMaxVitalSignsValue");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 取得生命体征的极值
        /// </summary>
        /// <param name="strPatientId"></param>
        /// <param name="nVisitId"></param>
        /// <param name="dtStartDate"></param>
        /// <param name="dtEndDate"></param>
        /// <param name="strMinValues"></param>
        /// <returns></returns>
        public int GetMinVitalSignsValue(string strPatientId, int nVisitId, DateTime dtStartDate,
            DateTime dtEndDate, ref string strMinValues)
        {
            // Same inputs as GetMaxVitalSignsValue, but calls GetMinVitalSignsValue and writes
            // strMinValues.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The string from the service replaces the caller's strMinValues through
                        // ref.
                        nReturn = insClient.GetMinVitalSignsValue(strPatientId, nVisitId,
                            dtStartDate, dtEndDate, ref strMinValues);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.GetMinVitalSignsValue");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查找患者危重护理记录单
        /// </summary>
        /// <param name="clsCNRQry">查询条件类</param>
        /// <param name="clsListCriticalNurseRecordSheet">查询返回的患者危重护理记录单列表</param>
        /// <returns></returns>
        public int SearchCriticalNurseRecordSheet(
            IHDCriticalNurseRecordSheetQry clsCNRQry,
             ref IHDCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet)
        {
            // Searches critical nurse record sheets and returns them by ref in the same list type
            // that the save and delete methods take.
            int nReturn = 1;

            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Query and result variable are forwarded; clsListCriticalNurseRecordSheet
                        // is replaced through ref.
                        nReturn = insClient.SearchCriticalNurseRecordSheet(clsCNRQry,
                            ref clsListCriticalNurseRecordSheet);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SearchNormalNurseRecordSheet");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        ///  保存危重护理记录单
        /// </summary>
        /// <param name="clsListCriticalNurseRecordSheet"></param>
        /// <param name="clsListActIndexTemp"></param>
        /// <param name="clsListActIndex"></param>
        /// <returns></returns>
        public int SaveCriticalNurseRecordSheet(
            IHDCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet,
            IHDActIndexTempList clsListActIndexTemp,
            ref IHDActIndexInfoList clsListActIndex)
        {
            // The two inputs are checked for null before anything is sent. clsListActIndex is not
            // checked, because it comes back by ref.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                // A null sheet list is refused before StartSW. The outer catch logs this exception
                // and rethrows it as a new CIHDWSException with the same message.
                if (clsListCriticalNurseRecordSheet == null)
                {
                    throw new NorbeLio.CIHDWSException("clsListCriticalNurseRecordSheet不允许为空!");
                }

                // Checked after the sheet list, so if both are null only the sheet-list message is
                // reported.
                if (clsListActIndexTemp == null)
                {
                    throw new NorbeLio.CIHDWSException("clsListActIndexTemp不允许为空!");
                }

                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both validated lists go in one operation, and clsListActIndex comes back
                        // by ref.
                        nReturn = insClient.SaveCriticalNurseRecordSheet(clsListCriticalNurseRecordSheet, clsListActIndexTemp,
                            ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveCriticalNurseRecordSheet");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 删除患者危重护理记录
        /// </summary>
        /// <param name="clsListCriticalNurseRecordSheet">患者危重护理记录列表</param>
        /// <returns>成功情况</returns>
        public int DeleteCriticalNurseRecordSheet(IHDCriticalNurseRecordSheetList clsListCriticalNurseRecordSheet)
        {
            // Deletes by passing sheet objects, not serial numbers. There is no null check here,
            // unlike SaveCriticalNurseRecordSheet.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The whole list is sent in one operation, and its int result is returned.
                        nReturn = insClient.DeleteCriticalNurseRecordSheet(clsListCriticalNurseRecordSheet);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteCriticalNurseRecordSheet");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 更新病人的生命体征记录
        /// </summary>
        /// <param name="clsListVitalSignsRec"></param>
        /// <param name="clsListActIndexTemp"></param>
        /// <param name="clsListActIndex"></param>
        /// <returns></returns>
        public int UpdatePatVitalSignsRec(IHDVitalSignsRecList clsListVitalSignsRec,
            IHDActIndexTempList clsListActIndexTemp,
            ref IHDActIndexInfoList clsListActIndex)
        {
            // Updates vital-sign records and returns clsListActIndex, using the same in/out pair
            // as the save methods.
            int nReturn = 1;

            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Records and clsListActIndexTemp go in; clsListActIndex comes back by ref
                        // and is passed again if an attempt is retried.
                        nReturn = insClient.UpdatePatVitalSignsRec(clsListVitalSignsRec, clsListActIndexTemp,
                            ref clsListActIndex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.UpdatePatVitalSignsRec");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 取得护理医嘱列表
        /// </summary>
        /// <param name="clsListNursingOrder"></param>
        /// <returns></returns>
        public int GetNursingOrderList(ref IHDNursingOrderList clsListNursingOrder)
        {
            // Takes no filter: the only argument is the ref list that receives the nursing orders.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The order list from the service replaces clsListNursingOrder.
                        nReturn = insClient.GetNursingOrderList(ref clsListNursingOrder);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.GetNursingOrderList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 保存护理医嘱
        /// </summary>
        /// <param name="lstSerialNo"></param>
        /// <param name="clsListUpdateNursingOrder"></param>
        /// <param name="clsListInsertNursingOrder"></param>
        /// <returns></returns>
        public int SaveNursingOrderList(List<long> lstSerialNo,
            IHDNursingOrderList clsListUpdateNursingOrder,
            ref IHDNursingOrderList clsListInsertNursingOrder)
        {
            // Takes serial numbers, a list of orders to update and a list of orders to insert. The
            // insert list is passed by ref, so the service can send back a changed list in its
            // place.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                // ToArray runs with no null check first. A null lstSerialNo throws
                // NullReferenceException here, before StartSW, and the outer catch logs it and
                // rethrows it as CIHDWSException. An empty list becomes an empty array.
                long[] arrLongSerialNo = lstSerialNo.ToArray();
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The array, the update list and the insert list go in one operation;
                        // clsListInsertNursingOrder is replaced through ref.
                        nReturn = insClient.SaveNursingOrderList(arrLongSerialNo , clsListUpdateNursingOrder ,
                            ref clsListInsertNursingOrder );
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveNursingOrderList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 取得护理记录模板列表
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <param name="nShareLevel"></param>
        /// <param name="clsListNurseRecordTemplate"></param>
        /// <returns></returns>
        public int GetNurseRecordTemplateList(string strDeptCode,
            int nShareLevel,
            ref IHDNurseRecordTemplateList clsListNurseRecordTemplate)
        {
            // Filters templates by department code and share level; what each nShareLevel value
            // means is decided by the service.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strDeptCode and nShareLevel are forwarded as given, and the template
                        // list comes back by ref.
                        nReturn = insClient.GetNurseRecordTemplateList(
                            strDeptCode,
                            nShareLevel,
                            ref clsListNurseRecordTemplate);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.GetNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 保存护理记录模板列表
        /// </summary>
        /// <param name="clsListTemplateInsert"></param>
        /// <param name="clsListTemplateUpdate"></param>
        /// <returns></returns>
        public int SaveNurseRecordTemplateList(IHDNurseRecordTemplateList clsListTemplateInsert,
            IHDNurseRecordTemplateList clsListTemplateUpdate)
        {
            // Takes the templates to insert and the templates to update as two separate lists and
            // sends both in one operation.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Insert list first, update list second; the order matters, because both
                        // have the same type and swapping them would still compile.
                        nReturn = insClient.SaveNurseRecordTemplateList(
                            clsListTemplateInsert,
                            clsListTemplateUpdate);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.SaveNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 删除护理记录模板
        /// </summary>
        /// <param name="clsListTemplateDelete"></param>
        /// <returns></returns>
        public int DeleteNurseRecordTemplateList(IHDNurseRecordTemplateList clsListTemplateDelete)
        {
            // Deletes by passing template objects of the same list type the get and save methods
            // use.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Forwarded unchanged in a single operation.
                        nReturn = insClient.DeleteNurseRecordTemplateList(clsListTemplateDelete);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查询危急值生命体征和自定义体征的相关录入者的姓名和最新排列顺序以及相关的体征值
        /// </summary>
        /// <param name="clsVitalSignActQry">生命体征或自定义体征的录入者的条目查询实体</param>
        /// <param name="listItemName">生命体征或自定义体征的项目名集合</param>
        /// <param name="clsListActIndexInfo">活动索引信息集合</param>
        /// <param name="clsListVitalSignsRec">返回体征值的集合</param>
        /// <returns></returns>
        public int GetVitalSignAndCustomizeSignInfo(string strHospitalID, IHDActDetailQuery clsVitalSignActQry, List<string> listItemName,
            IHDActIndexInfoList clsListActIndexInfo, ref IHDVitalSignsRecList clsListVitalSignsRec)
        {

            // Besides the query, this takes the item names and an existing clsListActIndexInfo
            // list as inputs; vital-sign values come back by ref in clsListVitalSignsRec.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                // Like the first GetPatVitalSignsRecList overload, this adds the hospital ID
                // header after GetInstance has set up this client's context.
                MessageHeaderClient.AddHospitalID(strHospitalID);
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // listItemName is sent as a List<string>, not converted to an array,
                        // unlike the serial-number lists elsewhere in this class.
                        nReturn = insClient.GetVitalSignAndCustomizeSignInfo(clsVitalSignActQry,
                            listItemName, clsListActIndexInfo, ref clsListVitalSignsRec);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDAct.CIHDActIndex.GetVitalSignAndCustomizeSignInfo");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
            // The return sits after finally rather than inside the try. The result is the same:
            // nReturn is returned after CloseClient, and an exception still leaves through the
            // outer catch.
            return nReturn;
        }

        /// <summary>
        /// 查询病区开医嘱病人数和分娩人数
        /// </summary>
        /// <param name="strWardCode"></param>
        /// <param name="dtLogDateTimeFrom"></param>
        /// <param name="dtLogDateTimeTo"></param>
        /// <param name="nOrderingOperationNum"></param>
        /// <param name="nChildbirthNum"></param>
        /// <returns></returns>
        public int GetOrderPatsNum(string strWardCode, DateTime dtLogDateTimeFrom,
            DateTime dtLogDateTimeTo, ref int nOrderingOperationNum, ref int nChildbirthNum)
        {
            // Returns two counts through ref ints for one ward and time span, alongside the usual
            // status int.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both counts are written only through the ref arguments of this call. If
                        // nConnectCount is 0 they keep the values the caller passed in.
                        nReturn = insClient.GetOrderPatsNum(strWardCode, dtLogDateTimeFrom,
                            dtLogDateTimeTo, ref nOrderingOperationNum, ref nChildbirthNum);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 取得病区当时特殊医嘱
        /// </summary>
        /// <param name="strWardCode"></param>
        /// <param name="dtLogDateTimeFrom"></param>
        /// <param name="dtLogDateTimeTo"></param>
        /// <param name="lstOrder"></param>
        /// <returns></returns>
        public int GetSpecialAccountContent(string strWardCode, DateTime dtLogDateTimeFrom,
            DateTime dtLogDateTimeTo, ref IHDOrderList lstOrder)
        {
            // Returns the ward's orders for the given time span through lstOrder by ref.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The ward code and both bounds are forwarded unchanged; nothing here
                        // checks that the From value precedes the To value.
                        nReturn = insClient.GetSpecialAccountContent(strWardCode, dtLogDateTimeFrom,
                            dtLogDateTimeTo, ref lstOrder);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 危重护理记录单预申请SerialID
        /// </summary>
        /// <param name="lSerialID"></param>
        /// <returns></returns>
        public int FetchNewCriticalNurseSheetID(ref long lSerialID)
        {
            // Fetches a new serial ID for a critical nurse record sheet through the ref argument,
            // separately from SaveCriticalNurseRecordSheet.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // lSerialID is replaced by the value from the service. If no attempt
                        // completes it keeps the caller's value while the method returns 1.
                        nReturn = insClient.FetchNewCriticalNurseSheetID(ref  lSerialID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查询病区手术人数
        /// </summary>
        /// <param name="strWardCode"></param>
        /// <param name="dtLogDateTimeFrom"></param>
        /// <param name="dtLogDateTimeTo"></param>
        /// <param name="nOperationNum"></param>
        /// <returns></returns>
        public int GetOperationNum(string strWardCode, DateTime dtLogDateTimeFrom,
            DateTime dtLogDateTimeTo, ref int nOperationNum)
        {
            // Returns the operation count through nOperationNum by ref, next to the status int.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The ward code and time span are forwarded as given, and the count comes
                        // back through ref.
                        nReturn = insClient.GetOperationNum(strWardCode, dtLogDateTimeFrom,
                            dtLogDateTimeTo, ref nOperationNum);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 查询病区死亡病人人数
        /// </summary>
        /// <param name="strWardCode"></param>
        /// <param name="dtLogDateTimeFrom"></param>
        /// <param name="dtLogDateTimeTo"></param>
        /// <param name="nDeadPatNum"></param>
        /// <returns></returns>
        public int GetDeadPatNum(string strWardCode, DateTime dtLogDateTimeFrom,
            DateTime dtLogDateTimeTo, ref int nDeadPatNum)
        {
            // Same shape as GetOperationNum, but calls GetDeadPatNum and writes nDeadPatNum.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // nDeadPatNum is written only through this ref argument; nothing here
                        // resets it beforehand.
                        nReturn = insClient.GetDeadPatNum(strWardCode, dtLogDateTimeFrom,
                            dtLogDateTimeTo, ref nDeadPatNum);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 取得病区当时手术医嘱
        /// </summary>
        /// <param name="strWardCode"></param>
        /// <param name="lstOrder"></param>
        /// <returns></returns>
        public int GetOperationOrderList(string strWardCode, ref IHDOrderList lstOrder)
        {
            // Takes only a ward code with no time span, unlike GetSpecialAccountContent, and
            // returns orders by ref.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // The order list from the service replaces lstOrder.
                        nReturn = insClient.GetOperationOrderList(strWardCode,
                            ref lstOrder);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(insClient);
            }
        }

        /// <summary>
        /// 取得病区当时分娩医嘱
        /// </summary>
        /// <param name="strWardCode"></param>
        /// <param name="lstOrder"></param>
        /// <returns></returns>
        public int GetChildBirthOrderList(string strWardCode, ref IHDOrderList lstOrder)
        {
            // Same shape as GetOperationOrderList, but calls GetChildBirthOrderList.
            int nReturn = 1;
            NurseDispServiceClient insClient = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strWardCode is forwarded unchanged and the order list comes back through
                        // lstOrder by ref.
                        nReturn = insClient.GetChildBirthOrderList(strWardCode,
                            ref lstOrder);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDNurse.CIHDNurseDisp.DeleteNurseRecordTemplateList");
                return nReturn;
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new NorbeLio.CIHDWSException(ex.Message);
            }
            finally
            {
                // As in every method here, the client opened for this call is closed on every exit
                // path.
                CloseClient(insClient);
            }
        }
    }
}
