/*
 * Wraps the ClinicalPathwayService web-service proxy for pathway queries, pathway binding and
 * evaluation, phase movement and pathway exit, and copies its array results into the caller's list
 * types. Each public method runs the same sequence: Init (login check, then a fresh proxy whose
 * Url comes from settings), StartSW, up to clsSettings.nConnectCount attempts with AgainConnect
 * after each failed one, copying of non-null results into a ref list, then StopSW with a label.
 * Array-returning methods report the returned array's length, and the others report 0 once the
 * loop ends or the call returns. Any exception escaping that sequence is logged through
 * AddErrorLog and rethrown as CIHDWSException carrying only its message.
 */
using System;
using NorbeLio.LANNEVELExtended;
using NorbeLio.IHDExtended.IHDClinicalPathway;

namespace NorbeLio.IHDExtended
{
    /// <summary>
    /// Derives from CIHDBase, which supplies clsSettings, IsLogin, StartSW, StopSW, AgainConnect
    /// and AddErrorLog, all of which every method below relies on.
    /// </summary>
    public class CIHDClinicalPathway : CIHDBase
    {
        /// <summary>
        /// Replaced by InitClass at the start of every public method, so each call works on a proxy
        /// newly pointed at the configured Url.
        /// </summary>
        private ClinicalPathwayService clsCP;

        /// <summary>
        /// Passes string.Empty as the configuration path to the base constructor.
        /// </summary>
        public CIHDClinicalPathway(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {

        }

        public CIHDClinicalPathway(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {

        }

        /// <summary>
        /// Reads the Url from clsSettings on every call, so it must run after the base has set up
        /// clsSettings.
        /// </summary>
        private void InitClass()
        {
            clsCP = new ClinicalPathwayService();
            clsCP.Url = this.clsSettings.NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService;
        }

        /// <summary>
        /// Order matters: IsLogin runs before the proxy is built, and anything it throws reaches
        /// the calling method's outer catch and is rewrapped as CIHDWSException.
        /// </summary>
        private void Init()
        {
            IsLogin();
            InitClass();
        }

        /// <summary>
        /// 返回结果理论上永远大于等于0
        /// </summary>
        /// <param name="strPathWayID">null或空则匹配全部路径</param>
        /// <param name="strDeptID">null或空则匹配全部科室</param>
        /// <param name="strCode">null或空则匹配全部路径</param>
        /// <param name="strCodeType">null或空则匹配全类别路径</param>
        /// <param name="strName">null或空则匹配全部路径</param>
        /// <param name="bOnlyBrief">是否只返回路径的简要信息，除PathwayName和PathwayID外的属性都为null</param>
        /// <param name="clsPathwayList"></param>
        /// <returns>>=0：成功</returns>
        public int QueryPathway(string strPathWayID, string strDeptID, string strCode, string strCodeType, string strName, bool bOnlyBrief, ref PathwayList clsPathwayList)
        {
            // Stays 1 only if the service replies with null; e.g. a reply of three pathways gives
            // 3, and an empty reply gives 0.
            int nRet = 1;
            try
            {
                Pathway[] aryPath = new Pathway[0];

                Init();
                this.StartSW();
                // A successful call breaks out at once, and each exception goes to AgainConnect
                // with the attempt index i. If nConnectCount is 0, or every attempt fails and
                // AgainConnect returns, aryPath keeps its empty initial array and the method
                // reports 0.
                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        aryPath = clsCP.queryPathway(strPathWayID, strDeptID, strCode, strCodeType, strName, bOnlyBrief, true);
                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                // A null reply skips the copy and leaves nRet at 1.
                if (aryPath != null)
                {
                    foreach (Pathway path in aryPath)
                    {
                        if (path == null) continue;

                        // Appends to whatever clsPathwayList already holds; if clsPathwayList is
                        // null, Add throws and the caller receives a CIHDWSException.
                        clsPathwayList.Add(path);
                    }

                    // Counts the raw array, so skipped null entries still count; e.g. a reply [p1,
                    // null, p2] adds two items but returns 3.
                    nRet = aryPath.Length;
                }

                this.StopSW("IHDExtended.CIHDClinicalPathway.QueryPathway");
            }
            catch (Exception ex)
            {
                // On this path StopSW is not reached, and the new exception keeps only the
                // message, not the original type or stack trace.
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }

        /// <summary>
        /// 返回的结果肯定大于等于0
        /// </summary>
        /// <param name="clsPatient"></param>
        /// <param name="nPathwayID"></param>
        /// <param name="clsEvaluationResultList"></param>
        /// <param name="clsPathwayInstanceList"></param>
        /// <returns></returns>
        public int BindAndEvalPathway(
            Patient clsPatient,
            int nPathwayID,
            EvaluationResultList clsEvaluationResultList,
            bool bIsPass,
            ref PathwayInstanceList clsPathwayInstanceList)
        {
            int nRet = 1;
            try
            {
                // Thrown inside the try, so this exception is itself logged and rewrapped by the
                // catch below.
                if (clsEvaluationResultList == null) throw new CIHDWSException("clsEvaluationResultList不允许为NULL");
                // Adds one default EvaluationResult to an empty list, so the service always
                // receives at least one element; the caller's list is changed by this.
                if (clsEvaluationResultList.Count <= 0) clsEvaluationResultList.Add(new EvaluationResult());

                PathwayInstance[] aryPath = new PathwayInstance[0];

                Init();

                StartSW();

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Sends an array copy of the evaluation list as it stands now; bIsPass is
                        // forwarded unchanged.
                        aryPath = clsCP.bindAndEvalPathway(
                            clsPatient,
                            nPathwayID,
                            true, 
                            clsEvaluationResultList.ToArray(),
                            bIsPass, 
                            true);

                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                // Same copy-and-count rule as QueryPathway: non-null instances are appended, the
                // raw length is returned, and a null reply leaves 1.
                if (aryPath != null)
                {
                    foreach (PathwayInstance ins in aryPath)
                    {
                        if (ins == null) continue;

                        clsPathwayInstanceList.Add(ins);
                    }

                    nRet = aryPath.Length;
                }

                this.StopSW("IHDExtended.CIHDClinicalPathway.BindAndEvalPathway");
            }
            catch (Exception ex)
            {
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }

        /// <summary>
        /// Forwards bOnlyRunning to the service and appends the returned instances to
        /// clsPathwayInstanceList; returns the array length, or 1 on a null reply.
        /// </summary>
        public int QueryPathwayInstance(string strPatientID, string strVisitID, bool bOnlyRunning, ref PathwayInstanceList clsPathwayInstanceList)
        {
            int nRet = 1;
            try
            {
                PathwayInstance[] aryPath = new PathwayInstance[0];

                Init();

                StartSW();

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        aryPath = clsCP.queryPathwayInstance(strPatientID, strVisitID, bOnlyRunning, true);

                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                if (aryPath != null)
                {
                    foreach (PathwayInstance ins in aryPath)
                    {
                        if (ins == null) continue;

                        clsPathwayInstanceList.Add(ins);
                    }

                    nRet = aryPath.Length;
                }

                this.StopSW("IHDExtended.CIHDClinicalPathway.QueryPathwayInstance");
            }
            catch (Exception ex)
            {
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }

        /// <summary>
        /// 返回0
        /// Exited：未进入路径或已退出
        /// Running：正在执行路径
        /// 若没有发生异常情况就会有结果
        /// </summary>
        /// <param name="strPatientID"></param>
        /// <param name="strVisitID"></param>
        /// <param name="strCPStatus">取值：Exited, Running</param>
        /// <returns></returns>
        public int QueryPatientPathwayStatus(string strPatientID, string strVisitID, ref string strCPStatus)
        {
            int nRet = 1;
            try
            {
                Init();

                StartSW();

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // strCPStatus changes only when an attempt returns; if every attempt
                        // throws and the loop ends, it keeps the value the caller passed in.
                        strCPStatus = clsCP.queryPatientPathwayStatus(strPatientID, strVisitID);
                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                // Set to 0 after the loop whether or not any attempt succeeded, so the return
                // value alone does not show that strCPStatus was refreshed.
                nRet = 0;

                this.StopSW("IHDExtended.CIHDClinicalPathway.QueryPathwayInstance");
            }
            catch (Exception ex)
            {
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }

        /// <summary>
        /// 返回的结果肯定大于等于0
        /// </summary>
        /// <param name="arrPatientID"></param>
        /// <param name="arrVisitID"></param>
        /// <param name="clsPatientPathwayStatusList"></param>
        /// <returns></returns>
        public int QueryPatientPathwayStatusList(string[] arrPatientID, string[] arrVisitID, ref PatientPathwayStatusList clsPatientPathwayStatusList)
        {
            int nRet = 1;
            try
            {
                PatientPathwayStatus[] aryPath = new PatientPathwayStatus[0];

                Init();

                StartSW();

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // Both arrays are passed to the service as they are; no null or length
                        // check happens here.
                        aryPath = clsCP.queryPatientsPathwayStatusArray(arrPatientID, arrVisitID);

                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                if (aryPath != null)
                {
                    foreach (PatientPathwayStatus idx in aryPath)
                    {
                        if (idx == null) continue;

                        clsPatientPathwayStatusList.Add(idx);
                    }

                    nRet = aryPath.Length;
                }

                this.StopSW("IHDExtended.CIHDClinicalPathway.QueryPatientPathwayStatusList");
            }
            catch (Exception ex)
            {
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }

        /// <summary>
        /// Results go into the separate clsUnitItemInsResultList, appended to its existing
        /// contents; the input list is only read.
        /// </summary>
        public int SaveOrUpdateItems(
            string strPatientID,
            UnitItemInstanceList clsUnitItemInsForSaveList,
            ref UnitItemInstanceList clsUnitItemInsResultList)
        {
            int nRet = 1;
            try
            {
                UnitItemInstance[] aryUnitItemIns = new UnitItemInstance[0];

                Init();

                StartSW();

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // ToArray runs inside the inner try, so a null clsUnitItemInsForSaveList
                        // throws on every attempt and is handed to AgainConnect like any other
                        // failed call.
                        aryUnitItemIns = clsCP.saveOrUpdateItems(strPatientID, clsUnitItemInsForSaveList.ToArray());
                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                if (aryUnitItemIns != null)
                {
                    foreach (UnitItemInstance idx in aryUnitItemIns)
                    {
                        if (idx == null) continue;

                        clsUnitItemInsResultList.Add(idx);
                    }

                    // Returns the raw reply length, nulls included, or 1 if the service replied
                    // with null.
                    nRet = aryUnitItemIns.Length;
                }

                this.StopSW("IHDExtended.CIHDClinicalPathway.SaveOrUpdateItems");
            }
            catch (Exception ex)
            {
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }

        /// <summary>
        /// 返回的结果肯定大于等于0
        /// </summary>
        /// <param name="strPatientID"></param>
        /// <param name="clsCurrentPhaseInstance"></param>
        /// <param name="clsQuestionList"></param>
        /// <param name="clsPhaseList"></param>
        /// <returns></returns>
        public int GetOptionalPhases(
            string strPatientID,
            PhaseInstance clsCurrentPhaseInstance,
            QuestionList clsQuestionList,
            ref PhaseList clsPhaseList)
        {
            int nRet = 1;
            try
            {
                Phase[] aryPhase = new Phase[0];

                Init();

                StartSW();

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        // As in SaveOrUpdateItems, a null clsQuestionList fails inside the inner
                        // try on each attempt and goes through AgainConnect rather than straight
                        // to the outer catch.
                        aryPhase = clsCP.getOptionalPhases(strPatientID, clsCurrentPhaseInstance, clsQuestionList.ToArray());

                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                if (aryPhase != null)
                {
                    foreach (Phase phase in aryPhase)
                    {
                        if (phase == null) continue;

                        clsPhaseList.Add(phase);
                    }

                    // Non-null phases were appended to clsPhaseList; the count includes any null
                    // entries in the reply.
                    nRet = aryPhase.Length;
                }

                this.StopSW("IHDExtended.CIHDClinicalPathway.GetOptionalPhases");
            }
            catch (Exception ex)
            {
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }

        public int ExecuteToNextPhase(
            string strPatientID,
            PhaseInstance clsCurrentPhaseInstance,
            string strNextPhaseID,
            ref ExecutionResult clsExecutionResult)
        {
            // Stays 1 unless an attempt returns; with nConnectCount 0, or when all attempts throw
            // and the loop ends, 1 is returned and clsExecutionResult keeps the caller's value.
            int nRet = 1;
            try
            {
                Init();

                this.StartSW();

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        clsExecutionResult = clsCP.executeToNextPhase(strPatientID, clsCurrentPhaseInstance, strNextPhaseID);
                        // Set only after executeToNextPhase returns, so 0 means the service call
                        // itself came back, whatever clsExecutionResult reports.
                        nRet = 0;
                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                this.StopSW("IHDExtended.CIHDClinicalPathway.ExecuteToNextPhase");
            }
            catch (Exception ex)
            {
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }

        public int ExitPathway(string strPatientID, out bool bSucceed)
        {
            int nRet = 1;

            // Assigned before the try so the out parameter has a value on every path, including
            // when no attempt returns.
            bSucceed = false;

            try
            {
                Init();

                this.StartSW();

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        bool bFailed = true;

                        // The proxy writes bSucceed directly; nRet 0 below only means the call
                        // returned, while bSucceed carries the service's own outcome.
                        clsCP.exitPathway(strPatientID, out bSucceed, out bFailed);

                        nRet = 0;

                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                this.StopSW("IHDExtended.CIHDClinicalPathway.ExitPathway");
            }
            catch (Exception ex)
            {
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }

        /// <summary>
        /// 返回的结果肯定大于等于0
        /// </summary>
        /// <param name="clsCommonReasonList"></param>
        /// <returns></returns>
        public int QueryCommonReasons(ref CommonReasonList clsCommonReasonList)
        {
            // Takes no query arguments; the whole reply is appended to clsCommonReasonList under
            // the same copy-and-count rule, returning 1 only on a null reply.
            int nRet = 1;
            try
            {
                CommonReason[] aryPath = new CommonReason[0];

                Init();
                this.StartSW();

                for (int i = 0; i < this.clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        aryPath = clsCP.queryCommonReasons();
                        break;
                    }
                    catch (Exception ex)
                    {
                        this.AgainConnect(ex, i);
                    }
                }

                if (aryPath != null)
                {
                    foreach (CommonReason path in aryPath)
                    {
                        if (path == null) continue;

                        clsCommonReasonList.Add(path);
                    }

                    nRet = aryPath.Length;
                }

                this.StopSW("IHDExtended.CIHDClinicalPathway.QueryPathway");
            }
            catch (Exception ex)
            {
                this.AddErrorLog(ex);

                throw new CIHDWSException(ex.Message);
            }

            return nRet;
        }
    }
}
