namespace NorbeLio.IHDExtended.IHDClinicalPathway {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class CommonReason {
        
        private string reasonField;
        
        private string reasonTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reasonType {
            get {
                return this.reasonTypeField;
            }
            set {
                this.reasonTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://util.ws.pathway.calritia.net/xsd")]
    public partial class WSConvertor {
        
        private LabTemplateDAO labTemplateDAOField;
        
        private OfficeDAO officeDAOField;
        
        private OrderItemClassDAO orderItemClassDAOField;
        
        private RadTemplateDAO radTemplateDAOField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LabTemplateDAO labTemplateDAO {
            get {
                return this.labTemplateDAOField;
            }
            set {
                this.labTemplateDAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OfficeDAO officeDAO {
            get {
                return this.officeDAOField;
            }
            set {
                this.officeDAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderItemClassDAO orderItemClassDAO {
            get {
                return this.orderItemClassDAOField;
            }
            set {
                this.orderItemClassDAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RadTemplateDAO radTemplateDAO {
            get {
                return this.radTemplateDAOField;
            }
            set {
                this.radTemplateDAOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://support.dao.springframework.org/xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncounterDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RadTemplateDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InjOrderItemDAO))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemStockDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemOfficeDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HibernateDaoSupport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InjOrderDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExeUnitDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExeStepDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncounterDiseaseDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiseaseDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConditionDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommonReasonDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeUseWayDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeFrequencyDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssessItemDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrowDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnswerDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemClassDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfficeDAO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabTemplateDAO))]
    public partial class DaoSupport {
    }
}
