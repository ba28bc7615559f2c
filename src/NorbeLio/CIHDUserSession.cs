/*
 * Holds the identity and transaction context of one user session: the database account and
 * password, validation mode, passport, session and transaction numbers, and terminal, operator,
 * patient, client and date values. Only strUser and CopyTo are public. Everything else is read and
 * written through internal properties, so only code in this assembly fills or reads the session.
 * CopyTo writes every value onto another instance, so one session's context can be carried over to
 * a second object.
 */
using System;
using EMRS.DataModel;

namespace NorbeLio
{
    public class CIHDUserSession
    {
        #region  日志用户会话

        #region  服务器数据库账号

        
        private string m_strDBUser;

        internal string strDBUser
        {
            get { return m_strDBUser; }
            set { m_strDBUser = value; }
        }

        /// <summary>
        /// 获取用户会话
        /// </summary>
        public string strUser
        {
            // A public read-only view of the database account, the only account detail exposed
            // outside the assembly; the password has no public getter.
            get { return m_strDBUser; }
        }

        #endregion 服务器数据库账号
         
        #region 密码
        private string m_strPWD;

        internal string strPWD
        {
            get { return m_strPWD; }
            set { m_strPWD = value; }
        }
        #endregion 密码

        #region    操作员验证方式
        /// <summary>
        /// A new session starts in CMP validation mode until code in the assembly assigns another
        /// mode.
        /// </summary>
        private IHDEnumUserValidMode m_eUserValidMode   =IHDEnumUserValidMode.CMP;
        internal IHDEnumUserValidMode eUserValidMode
        {
            get { return this.m_eUserValidMode; }
            set { this.m_eUserValidMode = value; }
        }
        #endregion    操作员验证方式

        #region  验证码
        /// <summary>
        /// "*" is the passport value until one is assigned.
        /// </summary>
        private string m_strPassport = "*";

        internal string strPassport
        {
            get { return m_strPassport; }
            set { m_strPassport = value; }
        }
        #endregion 验证码

        #region   会话号
        private string m_strSessionNo;

        internal string strSessionNo
        {
            get { return m_strSessionNo; }
            set { m_strSessionNo = value; }
        }
        #endregion 会话号

        #region   交易序号
        private int m_nDealingNo;

        internal int nDealingNo
        {
            get {  ///只有最低的20位可用。
				// Both accessors bound the number at 0x000FFFFF, which is 1,048,575. Setting
				// 1,048,575 succeeds; setting 1,048,576 throws and keeps the previous number. The
				// check is an upper bound only, so negative values are stored.
				if (m_nDealingNo > Convert.ToInt32( 0X000FFFFF))
					throw new CIHDWSException("交易序号资源不足");
				else 
					return m_nDealingNo; 
            }
            set
            {
				if (value<=Convert.ToInt32( 0X000FFFFF))
					m_nDealingNo = value;
				else
					throw new CIHDWSException("交易序号资源不足");
            }
        }
        #endregion 交易序号

        #region   终端设备ID
        private string m_strComputerID;
        internal string strComputerID
        {
            get { return this.m_strComputerID; }
            set { this.m_strComputerID = value; }
        }
        #endregion 终端设备ID

        #region   操作员ID
        private string m_strUserID;
        internal string strUserID
        {
            get { return this.m_strUserID; }
            set { this.m_strUserID = value; }
        }
        #endregion 操作员ID

        #region  终端密级
        private IHDEnumSecretLevel? m_eComputerSecretLevel;

        internal IHDEnumSecretLevel? eComputerSecretLevel
        {
            get { return m_eComputerSecretLevel; }
            set { m_eComputerSecretLevel = value; }
        }
        #endregion 终端密级

        #region  交易项目
        /// <summary>
        /// Null means no business operation has been assigned for this session.
        /// </summary>
        private Int32? m_nBusinessOperate = null;

        /// <summary>
        /// 交易项目: 可以多个项目与操作,通过运算获得与某操作是否相关
        /// </summary>
        internal Int32? nBusinessOperate
        {
            get { return m_nBusinessOperate; }
            set { m_nBusinessOperate = value; }
        }
        #endregion 交易项目

        #region  指定日期
        private DateTime? m_dtAtDate = null;
        /// <summary>
        /// 交易指定时间
        /// </summary>
        internal DateTime? dtAtDate
        {
            get { return m_dtAtDate; }
            set { m_dtAtDate = value; }
        }
        #endregion 指定日期

        #region  病人ID

        private string m_strPatientID = null;

        internal string strPatientID
        {
            get { return m_strPatientID; }
            set { m_strPatientID = value; }
        }
        #endregion 病人ID

        #region  客户端ID

        private string m_strClientID = null;

        /// <summary>
        /// 客户端ID 通过此ID可判别该请求是由什么模块发出的
        /// </summary>
        internal string strClientID
        {
            get { return m_strClientID; }
            set { m_strClientID = value; }
        }
        #endregion 客户端ID
        #endregion

        /// <summary>
        /// 深拷贝
        /// </summary>
        /// <param name="clsUserSession"></param>
        public void  CopyTo(CIHDUserSession clsUserSession)
        {
            
            // Every field is a string, an enum, an int or a nullable value type, so plain
            // assignment leaves the target with independent values, and strings cannot be changed
            // through either object. A null target fails at this first assignment.
            clsUserSession.dtAtDate = this.dtAtDate;
            clsUserSession.eComputerSecretLevel = this.eComputerSecretLevel;
            clsUserSession.eUserValidMode = this.eUserValidMode;
            clsUserSession.nBusinessOperate = this.nBusinessOperate;
            // Passes through the range-checked getter and setter. This cannot throw, because the
            // field only ever holds its default of zero or a value the setter already accepted.
            clsUserSession.nDealingNo = this.nDealingNo;
            clsUserSession.strClientID = this.strClientID;
            clsUserSession.strComputerID = this.strComputerID;
            clsUserSession.strDBUser = this.strDBUser;
            clsUserSession.strPassport=this.strPassport;
            clsUserSession.strPatientID = this.strPatientID;
            clsUserSession.strPWD = this.strPWD;
            clsUserSession.strSessionNo = this.strSessionNo;
            clsUserSession.strUserID  =this.strUserID;
        }
    }
}
