/*
 * Fetches the outpatient prescription class settings through a TemplateAdminServiceClient, with a
 * retry loop, timing and error logging around the call. GetInstance builds the client and points
 * OperationContext.Current at its inner channel before InitSoapHeader runs; GetOutpPrescClass then
 * retries the call and closes the client on every path.
 */
namespace NorbeLio.IHDOutp {
    /// <summary>
    /// IHDWs
    /// </summary>
    public class CIHDTempletAdmin : CIHDBase {
        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="clsUserSession">用户信息对象</param>
        public CIHDTempletAdmin(CIHDUserSession clsUserSession) :
                base(clsUserSession, string.Empty) {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="clsUserSession">用户信息对象</param>
        /// <param name="strConfigPath">个性化配置文件路径</param>
        public CIHDTempletAdmin(CIHDUserSession clsUserSession, string strConfigPath) :
            base(clsUserSession, strConfigPath) {
        }

        /// <summary>
        /// 初始化内容
        /// </summary>
        private void InitClass() {
        }

        /// <summary>
        /// 初始化认证内容
        /// </summary>
        private void InitCredentials() {
        }

        /// <summary>
        /// 初始化连接链接
        /// </summary>
        /// <returns>返回自定义的连接类</returns>
        private TemplateAdminServiceClient GetInstance() {
            TemplateAdminServiceClient clsInstance = new TemplateAdminServiceClient();
            System.ServiceModel.OperationContext.Current = new System.ServiceModel.OperationContext(clsInstance.InnerChannel);
            this.InitSoapHeader();
            return clsInstance;
        }

        #region 用户数方案接口

        /// <summary>
        /// 获取门诊处方类别设置
        /// </summary>
        /// <param name="clsListOutpPresClass">门诊处方类别集合</param>
        /// <returns>返回0执行成功，不为0表示执行错误</returns>
        public int GetOutpPrescClass(ref EMRS.DataModel.IHDOutpPrescClassList clsListOutpPresClass) {
            // Starts at 1, the error value, so it is returned unchanged if nConnectCount is 0 or
            // if no attempt succeeds.
            int nRet = 1;
            TemplateAdminServiceClient clsInstance = GetInstance();
            try {
                this.StartSW();
                // Each failed attempt goes to AgainConnect with its index. With nConnectCount 3, a
                // failure on attempt 0 and a success on attempt 1 calls AgainConnect once with i =
                // 0, then breaks.
                for (int i = 0; i < this.clsSettings.nConnectCount; i++) {
                    try {
                        nRet = clsInstance.GetOutpPrescClass(ref clsListOutpPresClass);
                        break;
                    } catch (System.Exception e1) {
                        this.AgainConnect(e1, i);
                    }
                }
                this.StopSW("IHDOutp.CIHDTempletAdmin.GetOutpPrescClass");
            } catch (System.Exception e) {
                this.AddErrorLog(e);
                throw new CIHDWSException(e.Message);
            } finally {
                this.CloseClient(clsInstance);
            }
            return nRet;
        }
        #endregion
    }
}
