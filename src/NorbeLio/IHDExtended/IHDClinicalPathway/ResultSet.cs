using System.Xml.Serialization;

namespace NorbeLio.IHDExtended.IHDClinicalPathway {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sql.java/xsd")]
    public class ResultSet {
        
        private bool afterLastField;
        
        private bool afterLastFieldSpecified;
        
        private bool beforeFirstField;
        
        private bool beforeFirstFieldSpecified;
        
        private bool closedField;
        
        private bool closedFieldSpecified;
        
        private int concurrencyField;
        
        private bool concurrencyFieldSpecified;
        
        private string cursorNameField;
        
        private int fetchDirectionField;
        
        private bool fetchDirectionFieldSpecified;
        
        private int fetchSizeField;
        
        private bool fetchSizeFieldSpecified;
        
        private bool firstField;
        
        private bool firstFieldSpecified;
        
        private int holdabilityField;
        
        private bool holdabilityFieldSpecified;
        
        private bool lastField;
        
        private bool lastFieldSpecified;
        
        private ResultSetMetaData metaDataField;
        
        private int rowField;
        
        private bool rowFieldSpecified;
        
        private Statement statementField;
        
        private int typeField;
        
        private bool typeFieldSpecified;
        
        private SQLWarning warningsField;
        
        /// <remarks/>
        public bool afterLast {
            get {
                return this.afterLastField;
            }
            set {
                this.afterLastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool afterLastSpecified {
            get {
                return this.afterLastFieldSpecified;
            }
            set {
                this.afterLastFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool beforeFirst {
            get {
                return this.beforeFirstField;
            }
            set {
                this.beforeFirstField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool beforeFirstSpecified {
            get {
                return this.beforeFirstFieldSpecified;
            }
            set {
                this.beforeFirstFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool closedSpecified {
            get {
                return this.closedFieldSpecified;
            }
            set {
                this.closedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int concurrency {
            get {
                return this.concurrencyField;
            }
            set {
                this.concurrencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool concurrencySpecified {
            get {
                return this.concurrencyFieldSpecified;
            }
            set {
                this.concurrencyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cursorName {
            get {
                return this.cursorNameField;
            }
            set {
                this.cursorNameField = value;
            }
        }
        
        /// <remarks/>
        public int fetchDirection {
            get {
                return this.fetchDirectionField;
            }
            set {
                this.fetchDirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fetchDirectionSpecified {
            get {
                return this.fetchDirectionFieldSpecified;
            }
            set {
                this.fetchDirectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int fetchSize {
            get {
                return this.fetchSizeField;
            }
            set {
                this.fetchSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fetchSizeSpecified {
            get {
                return this.fetchSizeFieldSpecified;
            }
            set {
                this.fetchSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool first {
            get {
                return this.firstField;
            }
            set {
                this.firstField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool firstSpecified {
            get {
                return this.firstFieldSpecified;
            }
            set {
                this.firstFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int holdability {
            get {
                return this.holdabilityField;
            }
            set {
                this.holdabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool holdabilitySpecified {
            get {
                return this.holdabilityFieldSpecified;
            }
            set {
                this.holdabilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool last {
            get {
                return this.lastField;
            }
            set {
                this.lastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastSpecified {
            get {
                return this.lastFieldSpecified;
            }
            set {
                this.lastFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultSetMetaData metaData {
            get {
                return this.metaDataField;
            }
            set {
                this.metaDataField = value;
            }
        }
        
        /// <remarks/>
        public int row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowSpecified {
            get {
                return this.rowFieldSpecified;
            }
            set {
                this.rowFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Statement statement {
            get {
                return this.statementField;
            }
            set {
                this.statementField = value;
            }
        }
        
        /// <remarks/>
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
}
