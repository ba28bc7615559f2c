/*
 * Wraps the order-cost operations of OrderPriceServiceClient (insert, delete, search and update of
 * IHDOrderCostList) for callers that hold a CIHDUserSession. Each public method builds a fresh
 * client through GetInstance, checks its argument, then calls the service inside a loop that tries
 * up to clsSettings.nConnectCount times and hands each failure to AgainConnect. The call is
 * bracketed by StartSW and StopSW with a label naming the method. Any exception that escapes is
 * logged with AddErrorLog and rethrown as CIHDWSException carrying only the message, and the
 * client is always closed in finally.
 */
using System;

using EMRS.DataModel;
using System.ServiceModel;

namespace NorbeLio.IHDClinic
{
    /// <summary>
    /// 检查医嘱价格.
    /// </summary>
    public class CIHDOrderPrice : CIHDBase
    {
        /// <summary>
        /// 构造函数.
        /// </summary>
        public CIHDOrderPrice(CIHDUserSession clsUserSession)
            : base(clsUserSession, string.Empty)
        {

        }

        /// <summary>
        /// 构造函数.
        /// </summary>
        public CIHDOrderPrice(CIHDUserSession clsUserSession, string strConfigPath)
            : base(clsUserSession, strConfigPath)
        {

        }

        /// <summary>
        /// 类实例初始化.
        /// </summary>
        private void InitClass()
        {

        }

        /// <summary>
        /// 获取WCF服务对象.
        /// </summary>
        private OrderPriceServiceClient GetInstance()
        {
            OrderPriceServiceClient objOrderPriceServiceClient = new OrderPriceServiceClient();
            // The new OperationContext is installed before InitSoapHeader so that code working
            // through OperationContext.Current uses this client's channel, not one left from an
            // earlier call.
            OperationContext.Current = new OperationContext(objOrderPriceServiceClient.InnerChannel);
            InitSoapHeader();
            return objOrderPriceServiceClient;
        }

        public int InsertOrderCostList(IHDOrderCostList clsListOrderCost)
        {
            // 1 is returned unchanged if the loop never runs (nConnectCount of 0) or if every
            // attempt fails without AgainConnect throwing.
            int nRet = 1;
            OrderPriceServiceClient client = GetInstance();
            try
            {

                // This throw sits inside the outer try, so it is also logged and rewrapped as a
                // new CIHDWSException with the same message.
                if (clsListOrderCost == null)
                {
                    throw new CIHDWSException("clsListOrderCost不允许为NULL");
                }

                StartSW();

                // A successful call breaks out at once. For example, with nConnectCount 3, a
                // failure on the first try calls AgainConnect(ex, 0), a success on the second sets
                // nRet and breaks, and the third try never runs.
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = client.InsertOrderCostList(clsListOrderCost);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDOrderPrice.InsertOrderCostList");
            }
            catch (Exception ex)
            {
                AddErrorLog(ex);
                throw new CIHDWSException(ex.Message);
            }
            finally
            {
                // Runs on success, on failure and on the null-argument path, so each client made
                // by GetInstance is handed to CloseClient.
                CloseClient(client);
            }
            return nRet;
        }

        /// <summary>
        /// Same call pattern as InsertOrderCostList, calling DeleteOrderCostList on the service.
        /// </summary>
        public int DeleteOrderCostList(IHDOrderCostList clsListOrderCost)
        {
            int nRet = 1;
            OrderPriceServiceClient client = GetInstance();
            try
            {

                if (clsListOrderCost == null)
                {
                    throw new CIHDWSException("clsListOrderCost不允许为NULL");
                }

                StartSW();

                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = client.DeleteOrderCostList(clsListOrderCost);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDOrderPrice.DeleteOrderCostList");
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
        /// The query is not checked for null here. The matching rows come back through the ref
        /// list, which is passed to each retry as it stands.
        /// </summary>
        public int SearchOrderCostList(EMRS.DataModel.IHDOrderCostQry clsOrderCostQry, ref EMRS.DataModel.IHDOrderCostList clsListOrderCost)
        {
            int nRet = 1;
            OrderPriceServiceClient client = GetInstance();
            try
            {
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = client.SearchOrderCostList(clsOrderCostQry, ref clsListOrderCost);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDOrderPrice.SearchOrderCostList");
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

        public int UpdateOrderCostList(EMRS.DataModel.IHDOrderCostQry clsOrderCostQry, EMRS.DataModel.IHDOrderCostList clsListOrderCost)
        {
            int nRet = 1;
            OrderPriceServiceClient client = GetInstance();
            try
            {
                // Only the cost list is checked. clsOrderCostQry goes to the service as given,
                // even when it is null.
                if (clsListOrderCost == null)
                {
                    throw new CIHDWSException("clsListOrderCost不允许为NULL");
                }
                StartSW();
                for (int i = 0; i < clsSettings.nConnectCount; i++)
                {
                    try
                    {
                        nRet = client.UpdateOrderCostList(clsOrderCostQry, clsListOrderCost);
                        break;
                    }
                    catch (Exception ex)
                    {
                        AgainConnect(ex, i);
                    }
                }
                StopSW("IHDClinic.CIHDOrderPrice.UpdateOrderCostList");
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
