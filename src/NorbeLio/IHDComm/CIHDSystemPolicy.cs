/*
 * Wraps the system-policy web service so that callers get each policy value through a ref
 * parameter plus an integer status. Each public method takes a new client from GetInstance, then
 * tries the service call up to clsSettings.nConnectCount times, with AgainConnect after each
 * failure. StartSW and StopSW surround the attempts, and CloseClient runs in finally. Any
 * exception that escapes the try is logged through AddErrorLog and rethrown as a CIHDWSException.
 * The status starts at 1 and keeps that value if no attempt completes.
 */
using System;
using System.Collections.Generic;
using EMRS.DataModel;
using NorbeLio.IHDSystemPolicy;

namespace NorbeLio.IHDComm
{
    public class CIHDSystemPolicy : CIHDBase
    {
        public CIHDSystemPolicy(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        public CIHDSystemPolicy(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {
        }

        private void InitClass()
        {

        }

        private void InitCredentials()
        {

        }
        private void InitSoapHeader()
        {

        }
        /// <summary>
        /// Called once per public call, and the client it returns is reused for every retry.
        /// OperationContext.Current is per thread and is set before base.InitSoapHeader. Anything
        /// that method puts on the current context therefore applies to calls made on this client's
        /// channel from this thread.
        /// </summary>
        private SystemPolicyServiceClient GetInstance()
        {

            InitClass();
            InitCredentials();

            SystemPolicyServiceClient client = new SystemPolicyServiceClient();
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(client.InnerChannel);

            // The base is named explicitly because this class declares its own private
            // InitSoapHeader, and an unqualified call would bind to that empty method.
            base.InitSoapHeader();
            return client;
        }

        /// <summary>
        /// Appends rather than replaces. The service fills a newly created list, and its items are
        /// then added to the caller's list. Entries already there stay, so two calls without
        /// clearing repeat the items if the service returns the same ones.
        /// </summary>
        public int GetComputerValidateMode(ref IHDEnumComputerValidList clsValidateMode)
        {
            int nReturnValue = 1;
            SystemPolicyServiceClient client = GetInstance();

            try
            {
                IHDEnumComputerValidList clsComputerValidList = new IHDEnumComputerValidList();
                StartSW();
                int i = 0;
                // Tries at most nConnectCount times. With a count of 3, a first call that throws
                // leads to AgainConnect(err, 0), then a second call that succeeds breaks out with
                // i at 1. With a count of zero or less, the service is never called and 1 is
                // returned.
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.GetComputerValidateMode(ref clsComputerValidList);
                        break;
                    }
                    catch (Exception err)
                    {
                        // If AgainConnect throws, control jumps to the outer catch, skipping the
                        // remaining attempts and StopSW. If it returns, the next attempt reuses
                        // the same client.
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDComm.CIHDSystemPolicy.GetComputerValidateMode");
                // Runs after the loop whether or not any attempt completed. On total failure it
                // appends whatever the newly constructed list holds.
                clsValidateMode.AddRange(clsComputerValidList);
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                // Only ex.Message is carried into the new exception, so the caller never sees the
                // original exception type or stack trace.
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return nReturnValue;
        }

        public int GetUserValidateMode(ref IHDEnumUserValidMode clsValidateMode)
        {
            int nReturnValue = 1;
            SystemPolicyServiceClient client = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        // Unlike GetComputerValidateMode, this replaces the caller's value
                        // outright with the service's value.
                        nReturnValue = client.GetUserValidateMode(ref clsValidateMode);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDComm.CIHDSystemPolicy.GetUserValidateMode");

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
        /// The interval travels through the ref integer, while the int returned is the service's
        /// status, not the interval.
        /// </summary>
        public int GetActTempInterval(ref int nActTempInterval)
        {
            int nReturnValue = 1;
            SystemPolicyServiceClient client = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.GetActTempInterval(ref nActTempInterval);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDComm.CIHDSystemPolicy.GetActTempInterval");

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

        public int GetActBackupInterval(ref int nActBackupInterval)
        {
            int nReturnValue = 1;
            SystemPolicyServiceClient client = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.GetActBackupInterval(ref nActBackupInterval);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDComm.CIHDSystemPolicy.GetActBackupInterval");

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

        public int GetThreadSleepTime(ref int nThreadSleepTime)
        {
            int nReturnValue = 1;
            SystemPolicyServiceClient client = GetInstance();
            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.GetThreadSleepTime(ref nThreadSleepTime);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDComm.CIHDSystemPolicy.GetThreadSleepTime");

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
    }
}
