/*
 * Resolves configuration values from one of two places. With no path set, it reads the running
 * application's own configuration through ConfigurationManager.AppSettings or Settings.Default.
 * With a path set, it loads the XML file at m_strConfigPath on every property read and queries it
 * by XPath through GetKey (appSettings add/value pairs) or GetValue (applicationSettings setting
 * elements). String properties return whatever they find, and the file branch gives an empty
 * string for a missing key or an unreadable file. The bool and int properties require their key
 * and throw CIHDWSException when it is absent, empty or malformed. Nothing is cached, so a change
 * to the file shows on the next read, and every read costs a full file parse.
 */
using System;
using System.Configuration;
using System.Xml;
using NorbeLio.Properties;

namespace NorbeLio
{
    /// <summary>
    /// 配置信息
    /// </summary>
    public class CIHDConfigSettings
    {
        /// <summary>
        /// Null or empty selects the application's own configuration. The public setter can switch
        /// the source after construction, and the next property read follows the new path.
        /// </summary>
        private string m_strConfigPath;

        public CIHDConfigSettings()
        {
            m_strConfigPath = string.Empty;
        }

        public CIHDConfigSettings(string strConfigPath)
        {
            this.m_strConfigPath = strConfigPath;
        }

        /// <summary>
        /// 配置文件路径
        /// </summary>
        public string strConfigPath
        {
            get { return m_strConfigPath; }
            set { m_strConfigPath = value; }
        }

        #region WebService引用
        /// <summary>
        /// 临床路径服务地址
        /// </summary>
        public string NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService
        {
            get
            {
                if (string.IsNullOrEmpty(this.m_strConfigPath))
                {
                    // In this branch only the Extended spelling is consulted; the fallback to the
                    // older key applies only when reading from a file path.
                    return Settings.Default.NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService;
                }
                else
                {
                    // The key is read under the property name first; the older Extanded spelling
                    // is still read when that entry is absent or empty.
                    string strValue = GetValue("NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService");
                    if (string.IsNullOrEmpty(strValue))
                        strValue = GetValue("NorbeLio_IHDExtanded_IHDClinicalPathway_ClinicalPathwayService");
                    return strValue;
                }
            }
        }
        #endregion WebService引用

        #region 日志记录配置信息
        /// <summary>
        /// 日志记录级别 高级(error) 中(normal) 低级(debug)
        /// </summary>
        public string strLogLevel
        {
            get
            {
                if (string.IsNullOrEmpty(this.m_strConfigPath))
                {
                    // AppSettings yields null for a missing key, while the file branch yields an
                    // empty string, so callers can see either value for the same absence.
                    return ConfigurationManager.AppSettings["LogLevel"];
                }
                else
                {
                    return GetKey("LogLevel");
                }
            }
        }

        /// <summary>
        /// 备份路径
        /// </summary>
        public string strLogBak
        {
            get
            {
                if (string.IsNullOrEmpty(this.m_strConfigPath))
                {
                    return ConfigurationManager.AppSettings["LOG_BAK"];
                }
                else
                {
                    return GetKey("LOG_BAK");
                }
            }
        }
        #endregion 日志记录配置信息
        
        #region 系统配置信息
        /// <summary>
        /// 是否有效
        /// </summary>
        public bool bValid
        {
            get
            {
                string strvalid;
                if (string.IsNullOrEmpty(this.m_strConfigPath))
                {
                    strvalid = ConfigurationManager.AppSettings["VALID"];
                }
                else
                { 
                    strvalid = GetKey("VALID");
                }
                bool bData = false;
                if (!string.IsNullOrEmpty(strvalid))
                {
                    // The value is lowered before comparing, so "TRUE" or "False" are accepted.
                    // Surrounding spaces are not trimmed, so " true" reaches the exception below.
                    if ("true" == strvalid.ToLower())
                    {
                        bData = true;
                    }
                    else if ("false" == strvalid.ToLower())
                    {
                        bData = false;
                    }
                    else
                    {
                        throw new CIHDWSException("VALID结点配置信息错误!");
                    }
                }
                else
                {
                    // A missing key is an error rather than a default of false. In the file branch
                    // an unreadable file also ends here, because GetKey returns an empty string
                    // for it.
                    throw new CIHDWSException("配置文件中VALID结点不存在!");
                }
                return bData;
            }
        }

        /// <summary>
        /// 重连次数
        /// </summary>
        public int nConnectCount
        {
            get
            {
                string strvalid;
                if (string.IsNullOrEmpty(this.m_strConfigPath))
                {
                    strvalid = ConfigurationManager.AppSettings["ConnectCount"];
                }
                else
                {
                    strvalid = GetKey("ConnectCount");
                }
                if (!string.IsNullOrEmpty(strvalid))
                {
                    try
                    {
                        // "5" gives 5. "5.0", "abc" or a number beyond the Int32 range make
                        // int.Parse throw, and the catch turns that into the configuration error.
                        // Zero and negative values pass unchanged.
                        return int.Parse(strvalid);
                    }
                    catch
                    {
                        throw new CIHDWSException("ConnectCount配置信息错误!");
                    }                    
                }
                else
                {
                    throw new CIHDWSException("配置文件中ConnectCount结点不存在!");
                }
            }
        }

        /// <summary>
        /// 是否再次尝试
        /// </summary>
        public bool bAgainConnect
        {
            get
            {
                string strvalid;
                // Follows the same parsing and error rules as bValid, with AgainConnect as the
                // key.
                bool bData = false;
                if (string.IsNullOrEmpty(this.m_strConfigPath))
                {
                    strvalid = ConfigurationManager.AppSettings["AgainConnect"];
                }
                else
                {
                    strvalid = GetKey("AgainConnect");
                }                
                if (!string.IsNullOrEmpty(strvalid))
                {
                    if ("true" == strvalid.ToLower())
                    {
                        bData = true;
                    }
                    else if ("false" == strvalid.ToLower())
                    {
                        bData = false;
                    }
                    else
                    {
                        throw new CIHDWSException("AgainConnect配置信息错误!");
                    }
                }
                else
                {
                    throw new CIHDWSException("配置文件中AgainConnect结点不存在!");
                }
                return bData;
            }
        }
        #endregion 系统配置信息

        #region 辅助GET方法
        /// <summary>
        /// Returns the inner text of the setting element under
        /// applicationSettings/NorbeLio.Properties.Settings whose name attribute equals strName.
        /// </summary>
        private string GetValue(string strName)
        {
            string strResult = string.Empty;

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities that the file
            // refers to.
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.Load(this.m_strConfigPath);
                // The name sits between single quotes in the XPath. If the expression cannot be
                // evaluated, or the file is missing or malformed, the exception ends in the catch
                // and the empty string is returned.
                XmlNode node = xmlDoc.SelectSingleNode(@"/configuration/applicationSettings/NorbeLio.Properties.Settings/setting[@name='" + strName + "']");
                if (node != null)
                    strResult = node.InnerText;

                return strResult;
            }
            catch
            {
                // Every failure is swallowed, so a caller cannot tell an unreadable file from an
                // absent setting.
                return strResult;
            }
        }

        /// <summary>
        /// Returns the value attribute of the add element under appSettings whose key attribute
        /// equals strKey.
        /// </summary>
        private string GetKey(string strKey)
        {
            string strResult = string.Empty;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.Load(this.m_strConfigPath);
                // The cast holds because this path only matches add elements. GetAttribute returns
                // an empty string when the element has no value attribute.
                System.Xml.XmlElement xElem1 = (System.Xml.XmlElement)xmlDoc.SelectSingleNode(@"/configuration/appSettings/add[@key='" + strKey + "']");
                if (null != xElem1)
                    strResult = xElem1.GetAttribute("value");

                return strResult;
            }
            catch
            {
                return strResult;
            }
        }
        #endregion
    }
}
