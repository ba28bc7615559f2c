/*
 * Client side of the data-sync web service: it reads and writes dictionary lists for a named
 * table. Both public methods take a client from GetInstance and try the service call up to
 * clsSettings.nConnectCount times, with AgainConnect after each failure. They time the attempts
 * with StartSW and StopSW, close the client in finally, and turn any exception escaping the try
 * into a logged CIHDWSException. The returned status is 1 unless a call completes.
 */
using System;
using EMRS.DataModel;
using NorbeLio.IHDDataSync;

namespace NorbeLio.IHDDataSync
{
    public class CIHDDataSync : CIHDBase
    {
        public CIHDDataSync(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {
        }

        public CIHDDataSync(CIHDUserSession clsUserSession, string strConfigPath)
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
        /// Binds the current thread's operation context to the new channel before calling the base
        /// InitSoapHeader. Naming base skips this class's own empty private method of the same
        /// name.
        /// </summary>
        private DataSyncServiceClient GetInstance()
        {
            DataSyncServiceClient client = new DataSyncServiceClient();
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(client.InnerChannel);
            base.InitSoapHeader();
            return client;
        }

        /// <summary>
        /// The caller's list goes to the service by ref, and after a completed call the caller's
        /// variable holds whatever came back. strTableName is sent unchecked.
        /// </summary>
        public int GetDictInfo(string strTableName, ref DictInfoList clsListDictInfo)
        {
            int nReturnValue = 1;
            DataSyncServiceClient client = GetInstance();

            try
            {
                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.GetDictInfo(strTableName, ref clsListDictInfo);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDDataSync.CIHDDataSync.GetDictInfo");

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

        public int UpdateDictInfo(string strTableName, DictInfoList clsListDictInfo)
        {
            int nReturnValue = 1;
            DataSyncServiceClient client = GetInstance();

            try
            {
                // The check sits inside the try, so a null list is first logged by AddErrorLog and
                // then rethrown as a fresh CIHDWSException with the same message. The client
                // already created is still closed in finally.
                if (clsListDictInfo == null) throw new CIHDWSException("clsListDictInfo不允许为NULL");

                StartSW();
                int i = 0;
                while (i < clsSettings.nConnectCount)
                {
                    try
                    {
                        nReturnValue = client.UpdateDictInfo(strTableName, clsListDictInfo);
                        break;
                    }
                    catch (Exception err)
                    {
                        AgainConnect(err, i);
                    }
                    ++i;
                }
                StopSW("IHDDataSync.CIHDDataSync.UpdateDictInfo");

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
