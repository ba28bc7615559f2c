/*
 * Wraps each operation of the clinical-pathway service in a blocking method. Each method puts its
 * arguments into an object array in signature order, and SoapHttpClientProtocol.Invoke serializes
 * them into a wrapped literal request to Url. The first slot of the reply is then cast to the
 * declared return type. The calls fall into lookups (pathways, instances, statuses, common
 * reasons) and changes of state (bind and evaluate, save items, move to the next phase, exit). A
 * SOAP fault from the service surfaces as an exception thrown from Invoke, not as a return value.
 */
namespace NorbeLio.IHDExtended.IHDClinicalPathway {
    /// <summary>
    /// SOAP 1.1 proxy of the clinical-pathway web service, with the operations CIHDClinicalPathway
    /// calls. A value-type parameter or result goes with its ...Specified flag.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ClinicalPathwayServiceSoap11Binding", Namespace="http://ws.pathway.calritia.net")]
    public partial class ClinicalPathwayService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ClinicalPathwayService() {
            // The endpoint is read from application settings once per proxy; assigning Url before
            // a call sends that call to another server instead.
            this.Url = global::NorbeLio.Properties.Settings.Default.NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService;
        }
        
        /// <summary>
        /// Any string filter may be null, and with IsNullable=true it goes out as an element marked
        /// xsi:nil instead of being dropped. The XML serializer sends onlyBrief only when
        /// onlyBriefSpecified is true; otherwise the element is left out whatever its value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:queryPathway", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public Pathway[] queryPathway([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pathwayId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deptId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codeType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string name, bool onlyBrief, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlyBriefSpecified) {
            // Invoke matches array slots to the method's parameters by position, so the array
            // includes the ignored Specified flag in its place and must keep the signature's
            // order.
            object[] results = this.Invoke("queryPathway", new object[] { pathwayId, deptId, code, codeType, name, onlyBrief, onlyBriefSpecified });
            // A nil return element deserializes to null, so callers have to check the array before
            // iterating it.
            return ((Pathway[])(results[0]));
        }
        
        /// <summary>
        /// Here pathwayId is an int, while queryPathway takes a pathway id as a string. With
        /// pathwayIdSpecified false, no id is sent at all, and the same holds for isPass with
        /// isPassSpecified. Patient and evaluationResults may be null and go out as nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:bindAndEvalPathway", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public PathwayInstance[] bindAndEvalPathway([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Patient patient, int pathwayId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pathwayIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] EvaluationResult[] evaluationResults, bool isPass, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isPassSpecified) {
            // Six slots, one for each parameter in signature order, including both Specified
            // flags.
            object[] results = this.Invoke("bindAndEvalPathway", new object[] { patient, pathwayId, pathwayIdSpecified, evaluationResults, isPass, isPassSpecified });
            return ((PathwayInstance[])(results[0]));
        }
        
        /// <summary>
        /// Looks up instances by patientId and visitId. onlyRunning is sent only when
        /// onlyRunningSpecified is true; otherwise the service sees no value for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:queryPathwayInstance", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public PathwayInstance[] queryPathwayInstance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string patientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string visitId, bool onlyRunning, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlyRunningSpecified) {
            object[] results = this.Invoke("queryPathwayInstance", new object[] { patientId, visitId, onlyRunning, onlyRunningSpecified });
            return ((PathwayInstance[])(results[0]));
        }
        
        /// <summary>
        /// Returns the status of one patient visit as a bare string, with no typed wrapper, unlike
        /// queryPatientsPathwayStatusArray.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:queryPatientPathwayStatus", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public string queryPatientPathwayStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string patientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string visitId) {
            object[] results = this.Invoke("queryPatientPathwayStatus", new object[] { patientId, visitId });
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Both arrays are serialized as separate repeated elements, one per entry in array order.
        /// A null array goes out as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:queryPatientsPathwayStatusArray", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public PatientPathwayStatus[] queryPatientsPathwayStatusArray([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string[] patientIds, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string[] visitIds) {
            object[] results = this.Invoke("queryPatientsPathwayStatusArray", new object[] { patientIds, visitIds });
            return ((PatientPathwayStatus[])(results[0]));
        }
        
        /// <summary>
        /// Sends the items for one patientId and returns the array the service sends back, which
        /// may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:saveOrUpdateItems", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public UnitItemInstance[] saveOrUpdateItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string patientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UnitItemInstance[] items) {
            object[] results = this.Invoke("saveOrUpdateItems", new object[] { patientId, items });
            return ((UnitItemInstance[])(results[0]));
        }
        
        /// <summary>
        /// Sends the patient's current phase instance and any question objects; the result lists
        /// the phases the service offers, or null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getOptionalPhases", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public Phase[] getOptionalPhases([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string patientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PhaseInstance currentPhaseInstance, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Question[] questions) {
            object[] results = this.Invoke("getOptionalPhases", new object[] { patientId, currentPhaseInstance, questions });
            return ((Phase[])(results[0]));
        }
        
        /// <summary>
        /// nextPhaseId is a string and may be nil. The reply is one ExecutionResult object, not an
        /// array, and a nil reply gives null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:executeToNextPhase", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ExecutionResult executeToNextPhase([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string patientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PhaseInstance currentPhaseInstance, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nextPhaseId) {
            object[] results = this.Invoke("executeToNextPhase", new object[] { patientId, currentPhaseInstance, nextPhaseId });
            return ((ExecutionResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:exitPathway", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void exitPathway([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string patientId, out bool @return, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
            // Out parameters get no slot in the request, so only patientId is sent.
            object[] results = this.Invoke("exitPathway", new object[] { patientId });
            // The reply array follows the out parameters' order: slot 0 is the return element and
            // slot 1 its Specified flag.
            @return = ((bool)(results[0]));
            returnSpecified = ((bool)(results[1]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:queryCommonReasons", RequestNamespace="http://ws.pathway.calritia.net", ResponseNamespace="http://ws.pathway.calritia.net", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public CommonReason[] queryCommonReasons() {
            // An empty argument array, since the operation takes no parameters; a nil reply gives
            // null.
            object[] results = this.Invoke("queryCommonReasons", new object[0]);
            return ((CommonReason[])(results[0]));
        }
    }
}
