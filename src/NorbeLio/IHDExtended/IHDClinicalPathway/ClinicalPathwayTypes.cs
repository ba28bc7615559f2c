// The data types of the clinical-pathway web service that the facade, the proxy and the other
// generated files of this namespace name; they carry no members, as none is used here.
namespace NorbeLio.IHDExtended.IHDClinicalPathway {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class AttrItem {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class EvaluationItem {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class EvaluationResult {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class ExecutionResult {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class Pathway {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class PathwayInstance {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class Patient {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class PatientPathwayStatus {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class Phase {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class PhaseInstance {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class Question {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class UnitItem {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class UnitItemGroup {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class UnitItemGroupInstance {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsd.bean.ws.pathway.calritia.net/xsd")]
    public partial class UnitItemInstance {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class AnswerDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class ArrowDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class AssessItemDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class CodeFrequencyDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class CodeUseWayDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class CommonReasonDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class ConditionDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class ConsOrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class DiseaseDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class DocumentOrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class EncounterDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class EncounterDiseaseDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class ExeStepDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class ExeUnitDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class InjOrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class InjOrderItemDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class LabOrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class NutOrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class ObservationOrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class OfficeDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class OperOrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class OrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class OrderItemClassDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class OrderItemDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class OrderItemOfficeDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class OrderItemStockDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class OtherOrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class PathwayDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class PathwayStepDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class PathwayUnitDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class PatientDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class RadOrderDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://impl.dao.persistence.pathway.calritia.net/xsd")]
    public partial class RadTemplateDAO : BaseDAO {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://hibernate3.orm.springframework.org/xsd")]
    public partial class HibernateTemplate {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://hibernate.org/xsd")]
    public partial class Session1 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://hibernate.org/xsd")]
    public partial class SessionFactory {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://util.java/xsd")]
    public partial class Map {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sql.java/xsd")]
    public partial class RowIdLifetime {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sql.java/xsd")]
    public partial class SQLWarning {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sql.java/xsd")]
    public partial class Statement {
    }
}
