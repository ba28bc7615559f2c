namespace NorbeLio.IHDExtended.IHDClinicalPathway {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://support.hibernate3.orm.springframework.org/xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemClassDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfficeDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabTemplateDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemStockDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RadTemplateDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathwayUnitDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathwayStepDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathwayDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RadOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NutOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnswerDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemOfficeDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InjOrderItemDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InjOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExeUnitDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExeStepDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncounterDiseaseDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncounterDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiseaseDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConditionDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommonReasonDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeUseWayDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeFrequencyDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssessItemDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrowDAO))]
    public partial class HibernateDaoSupport : DaoSupport {
        
        private HibernateTemplate hibernateTemplateField;
        
        private Session1 sessionField;
        
        private SessionFactory sessionFactoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HibernateTemplate hibernateTemplate {
            get {
                return this.hibernateTemplateField;
            }
            set {
                this.hibernateTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Session1 session {
            get {
                return this.sessionField;
            }
            set {
                this.sessionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SessionFactory sessionFactory {
            get {
                return this.sessionFactoryField;
            }
            set {
                this.sessionFactoryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.framework.calritia.net/xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NutOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemClassDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RadOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemStockDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemOfficeDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InjOrderItemDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InjOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExeUnitDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExeStepDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncounterDiseaseDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncounterDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiseaseDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConditionDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommonReasonDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeUseWayDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeFrequencyDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssessItemDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrowDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathwayUnitDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathwayStepDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathwayDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnswerDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RadTemplateDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfficeDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabTemplateDAO))]
    public partial class BaseDAO : HibernateDaoSupport {
        
        private Connection connectionField;
        
        private object domainClassField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Connection connection {
            get {
                return this.connectionField;
            }
            set {
                this.connectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object domainClass {
            get {
                return this.domainClassField;
            }
            set {
                this.domainClassField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class LabTemplateDAO : BaseDAO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sql.java/xsd")]
    public partial class Connection {
        
        private bool autoCommitField;
        
        private bool autoCommitFieldSpecified;
        
        private string catalogField;
        
        private Properties clientInfoField;
        
        private bool closedField;
        
        private bool closedFieldSpecified;
        
        private int holdabilityField;
        
        private bool holdabilityFieldSpecified;
        
        private DatabaseMetaData metaDataField;
        
        private bool readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private string savepointField;
        
        private int transactionIsolationField;
        
        private bool transactionIsolationFieldSpecified;
        
        private Map typeMapField;
        
        private SQLWarning warningsField;
        
        public bool autoCommit {
            get {
                return this.autoCommitField;
            }
            set {
                this.autoCommitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoCommitSpecified {
            get {
                return this.autoCommitFieldSpecified;
            }
            set {
                this.autoCommitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string catalog {
            get {
                return this.catalogField;
            }
            set {
                this.catalogField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Properties clientInfo {
            get {
                return this.clientInfoField;
            }
            set {
                this.clientInfoField = value;
            }
        }
        
        public bool closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool closedSpecified {
            get {
                return this.closedFieldSpecified;
            }
            set {
                this.closedFieldSpecified = value;
            }
        }
        
        public int holdability {
            get {
                return this.holdabilityField;
            }
            set {
                this.holdabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool holdabilitySpecified {
            get {
                return this.holdabilityFieldSpecified;
            }
            set {
                this.holdabilityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DatabaseMetaData metaData {
            get {
                return this.metaDataField;
            }
            set {
                this.metaDataField = value;
            }
        }
        
        public bool readOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool readOnlySpecified {
            get {
                return this.readOnlyFieldSpecified;
            }
            set {
                this.readOnlyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string savepoint {
            get {
                return this.savepointField;
            }
            set {
                this.savepointField = value;
            }
        }
        
        public int transactionIsolation {
            get {
                return this.transactionIsolationField;
            }
            set {
                this.transactionIsolationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transactionIsolationSpecified {
            get {
                return this.transactionIsolationFieldSpecified;
            }
            set {
                this.transactionIsolationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Map typeMap {
            get {
                return this.typeMapField;
            }
            set {
                this.typeMapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SQLWarning warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://util.java/xsd")]
    public partial class Properties {
    }
}
