using System.Xml.Serialization;

namespace NorbeLio.IHDExtended.IHDClinicalPathway {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sql.java/xsd")]
    public class DatabaseMetaData {
        
        private bool catalogAtStartField;
        
        private bool catalogAtStartFieldSpecified;
        
        private string catalogSeparatorField;
        
        private string catalogTermField;
        
        private ResultSet catalogsField;
        
        private ResultSet clientInfoPropertiesField;
        
        private Connection connectionField;
        
        private int databaseMajorVersionField;
        
        private bool databaseMajorVersionFieldSpecified;
        
        private int databaseMinorVersionField;
        
        private bool databaseMinorVersionFieldSpecified;
        
        private string databaseProductNameField;
        
        private string databaseProductVersionField;
        
        private int defaultTransactionIsolationField;
        
        private bool defaultTransactionIsolationFieldSpecified;
        
        private int driverMajorVersionField;
        
        private bool driverMajorVersionFieldSpecified;
        
        private int driverMinorVersionField;
        
        private bool driverMinorVersionFieldSpecified;
        
        private string driverNameField;
        
        private string driverVersionField;
        
        private string extraNameCharactersField;
        
        private string identifierQuoteStringField;
        
        private int jDBCMajorVersionField;
        
        private bool jDBCMajorVersionFieldSpecified;
        
        private int jDBCMinorVersionField;
        
        private bool jDBCMinorVersionFieldSpecified;
        
        private int maxBinaryLiteralLengthField;
        
        private bool maxBinaryLiteralLengthFieldSpecified;
        
        private int maxCatalogNameLengthField;
        
        private bool maxCatalogNameLengthFieldSpecified;
        
        private int maxCharLiteralLengthField;
        
        private bool maxCharLiteralLengthFieldSpecified;
        
        private int maxColumnNameLengthField;
        
        private bool maxColumnNameLengthFieldSpecified;
        
        private int maxColumnsInGroupByField;
        
        private bool maxColumnsInGroupByFieldSpecified;
        
        private int maxColumnsInIndexField;
        
        private bool maxColumnsInIndexFieldSpecified;
        
        private int maxColumnsInOrderByField;
        
        private bool maxColumnsInOrderByFieldSpecified;
        
        private int maxColumnsInSelectField;
        
        private bool maxColumnsInSelectFieldSpecified;
        
        private int maxColumnsInTableField;
        
        private bool maxColumnsInTableFieldSpecified;
        
        private int maxConnectionsField;
        
        private bool maxConnectionsFieldSpecified;
        
        private int maxCursorNameLengthField;
        
        private bool maxCursorNameLengthFieldSpecified;
        
        private int maxIndexLengthField;
        
        private bool maxIndexLengthFieldSpecified;
        
        private int maxProcedureNameLengthField;
        
        private bool maxProcedureNameLengthFieldSpecified;
        
        private int maxRowSizeField;
        
        private bool maxRowSizeFieldSpecified;
        
        private int maxSchemaNameLengthField;
        
        private bool maxSchemaNameLengthFieldSpecified;
        
        private int maxStatementLengthField;
        
        private bool maxStatementLengthFieldSpecified;
        
        private int maxStatementsField;
        
        private bool maxStatementsFieldSpecified;
        
        private int maxTableNameLengthField;
        
        private bool maxTableNameLengthFieldSpecified;
        
        private int maxTablesInSelectField;
        
        private bool maxTablesInSelectFieldSpecified;
        
        private int maxUserNameLengthField;
        
        private bool maxUserNameLengthFieldSpecified;
        
        private string numericFunctionsField;
        
        private string procedureTermField;
        
        private bool readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private int resultSetHoldabilityField;
        
        private bool resultSetHoldabilityFieldSpecified;
        
        private RowIdLifetime rowIdLifetimeField;
        
        private string sQLKeywordsField;
        
        private int sQLStateTypeField;
        
        private bool sQLStateTypeFieldSpecified;
        
        private string schemaTermField;
        
        private ResultSet schemasField;
        
        private string searchStringEscapeField;
        
        private string stringFunctionsField;
        
        private string systemFunctionsField;
        
        private ResultSet tableTypesField;
        
        private string timeDateFunctionsField;
        
        private ResultSet typeInfoField;
        
        private string uRLField;
        
        private string userNameField;
        
        /// <remarks/>
        public bool catalogAtStart {
            get {
                return this.catalogAtStartField;
            }
            set {
                this.catalogAtStartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool catalogAtStartSpecified {
            get {
                return this.catalogAtStartFieldSpecified;
            }
            set {
                this.catalogAtStartFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string catalogSeparator {
            get {
                return this.catalogSeparatorField;
            }
            set {
                this.catalogSeparatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string catalogTerm {
            get {
                return this.catalogTermField;
            }
            set {
                this.catalogTermField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultSet catalogs {
            get {
                return this.catalogsField;
            }
            set {
                this.catalogsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultSet clientInfoProperties {
            get {
                return this.clientInfoPropertiesField;
            }
            set {
                this.clientInfoPropertiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Connection connection {
            get {
                return this.connectionField;
            }
            set {
                this.connectionField = value;
            }
        }
        
        /// <remarks/>
        public int databaseMajorVersion {
            get {
                return this.databaseMajorVersionField;
            }
            set {
                this.databaseMajorVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool databaseMajorVersionSpecified {
            get {
                return this.databaseMajorVersionFieldSpecified;
            }
            set {
                this.databaseMajorVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int databaseMinorVersion {
            get {
                return this.databaseMinorVersionField;
            }
            set {
                this.databaseMinorVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool databaseMinorVersionSpecified {
            get {
                return this.databaseMinorVersionFieldSpecified;
            }
            set {
                this.databaseMinorVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string databaseProductName {
            get {
                return this.databaseProductNameField;
            }
            set {
                this.databaseProductNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string databaseProductVersion {
            get {
                return this.databaseProductVersionField;
            }
            set {
                this.databaseProductVersionField = value;
            }
        }
        
        /// <remarks/>
        public int defaultTransactionIsolation {
            get {
                return this.defaultTransactionIsolationField;
            }
            set {
                this.defaultTransactionIsolationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultTransactionIsolationSpecified {
            get {
                return this.defaultTransactionIsolationFieldSpecified;
            }
            set {
                this.defaultTransactionIsolationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int driverMajorVersion {
            get {
                return this.driverMajorVersionField;
            }
            set {
                this.driverMajorVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool driverMajorVersionSpecified {
            get {
                return this.driverMajorVersionFieldSpecified;
            }
            set {
                this.driverMajorVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int driverMinorVersion {
            get {
                return this.driverMinorVersionField;
            }
            set {
                this.driverMinorVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool driverMinorVersionSpecified {
            get {
                return this.driverMinorVersionFieldSpecified;
            }
            set {
                this.driverMinorVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string driverName {
            get {
                return this.driverNameField;
            }
            set {
                this.driverNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string driverVersion {
            get {
                return this.driverVersionField;
            }
            set {
                this.driverVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string extraNameCharacters {
            get {
                return this.extraNameCharactersField;
            }
            set {
                this.extraNameCharactersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string identifierQuoteString {
            get {
                return this.identifierQuoteStringField;
            }
            set {
                this.identifierQuoteStringField = value;
            }
        }
        
        /// <remarks/>
        public int jDBCMajorVersion {
            get {
                return this.jDBCMajorVersionField;
            }
            set {
                this.jDBCMajorVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jDBCMajorVersionSpecified {
            get {
                return this.jDBCMajorVersionFieldSpecified;
            }
            set {
                this.jDBCMajorVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int jDBCMinorVersion {
            get {
                return this.jDBCMinorVersionField;
            }
            set {
                this.jDBCMinorVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jDBCMinorVersionSpecified {
            get {
                return this.jDBCMinorVersionFieldSpecified;
            }
            set {
                this.jDBCMinorVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxBinaryLiteralLength {
            get {
                return this.maxBinaryLiteralLengthField;
            }
            set {
                this.maxBinaryLiteralLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBinaryLiteralLengthSpecified {
            get {
                return this.maxBinaryLiteralLengthFieldSpecified;
            }
            set {
                this.maxBinaryLiteralLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxCatalogNameLength {
            get {
                return this.maxCatalogNameLengthField;
            }
            set {
                this.maxCatalogNameLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxCatalogNameLengthSpecified {
            get {
                return this.maxCatalogNameLengthFieldSpecified;
            }
            set {
                this.maxCatalogNameLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxCharLiteralLength {
            get {
                return this.maxCharLiteralLengthField;
            }
            set {
                this.maxCharLiteralLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxCharLiteralLengthSpecified {
            get {
                return this.maxCharLiteralLengthFieldSpecified;
            }
            set {
                this.maxCharLiteralLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxColumnNameLength {
            get {
                return this.maxColumnNameLengthField;
            }
            set {
                this.maxColumnNameLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxColumnNameLengthSpecified {
            get {
                return this.maxColumnNameLengthFieldSpecified;
            }
            set {
                this.maxColumnNameLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxColumnsInGroupBy {
            get {
                return this.maxColumnsInGroupByField;
            }
            set {
                this.maxColumnsInGroupByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxColumnsInGroupBySpecified {
            get {
                return this.maxColumnsInGroupByFieldSpecified;
            }
            set {
                this.maxColumnsInGroupByFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxColumnsInIndex {
            get {
                return this.maxColumnsInIndexField;
            }
            set {
                this.maxColumnsInIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxColumnsInIndexSpecified {
            get {
                return this.maxColumnsInIndexFieldSpecified;
            }
            set {
                this.maxColumnsInIndexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxColumnsInOrderBy {
            get {
                return this.maxColumnsInOrderByField;
            }
            set {
                this.maxColumnsInOrderByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxColumnsInOrderBySpecified {
            get {
                return this.maxColumnsInOrderByFieldSpecified;
            }
            set {
                this.maxColumnsInOrderByFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxColumnsInSelect {
            get {
                return this.maxColumnsInSelectField;
            }
            set {
                this.maxColumnsInSelectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxColumnsInSelectSpecified {
            get {
                return this.maxColumnsInSelectFieldSpecified;
            }
            set {
                this.maxColumnsInSelectFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxColumnsInTable {
            get {
                return this.maxColumnsInTableField;
            }
            set {
                this.maxColumnsInTableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxColumnsInTableSpecified {
            get {
                return this.maxColumnsInTableFieldSpecified;
            }
            set {
                this.maxColumnsInTableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxConnections {
            get {
                return this.maxConnectionsField;
            }
            set {
                this.maxConnectionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxConnectionsSpecified {
            get {
                return this.maxConnectionsFieldSpecified;
            }
            set {
                this.maxConnectionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxCursorNameLength {
            get {
                return this.maxCursorNameLengthField;
            }
            set {
                this.maxCursorNameLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxCursorNameLengthSpecified {
            get {
                return this.maxCursorNameLengthFieldSpecified;
            }
            set {
                this.maxCursorNameLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxIndexLength {
            get {
                return this.maxIndexLengthField;
            }
            set {
                this.maxIndexLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxIndexLengthSpecified {
            get {
                return this.maxIndexLengthFieldSpecified;
            }
            set {
                this.maxIndexLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxProcedureNameLength {
            get {
                return this.maxProcedureNameLengthField;
            }
            set {
                this.maxProcedureNameLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxProcedureNameLengthSpecified {
            get {
                return this.maxProcedureNameLengthFieldSpecified;
            }
            set {
                this.maxProcedureNameLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxRowSize {
            get {
                return this.maxRowSizeField;
            }
            set {
                this.maxRowSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxRowSizeSpecified {
            get {
                return this.maxRowSizeFieldSpecified;
            }
            set {
                this.maxRowSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxSchemaNameLength {
            get {
                return this.maxSchemaNameLengthField;
            }
            set {
                this.maxSchemaNameLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxSchemaNameLengthSpecified {
            get {
                return this.maxSchemaNameLengthFieldSpecified;
            }
            set {
                this.maxSchemaNameLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxStatementLength {
            get {
                return this.maxStatementLengthField;
            }
            set {
                this.maxStatementLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxStatementLengthSpecified {
            get {
                return this.maxStatementLengthFieldSpecified;
            }
            set {
                this.maxStatementLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxStatements {
            get {
                return this.maxStatementsField;
            }
            set {
                this.maxStatementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxStatementsSpecified {
            get {
                return this.maxStatementsFieldSpecified;
            }
            set {
                this.maxStatementsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxTableNameLength {
            get {
                return this.maxTableNameLengthField;
            }
            set {
                this.maxTableNameLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTableNameLengthSpecified {
            get {
                return this.maxTableNameLengthFieldSpecified;
            }
            set {
                this.maxTableNameLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxTablesInSelect {
            get {
                return this.maxTablesInSelectField;
            }
            set {
                this.maxTablesInSelectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTablesInSelectSpecified {
            get {
                return this.maxTablesInSelectFieldSpecified;
            }
            set {
                this.maxTablesInSelectFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxUserNameLength {
            get {
                return this.maxUserNameLengthField;
            }
            set {
                this.maxUserNameLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxUserNameLengthSpecified {
            get {
                return this.maxUserNameLengthFieldSpecified;
            }
            set {
                this.maxUserNameLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string numericFunctions {
            get {
                return this.numericFunctionsField;
            }
            set {
                this.numericFunctionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string procedureTerm {
            get {
                return this.procedureTermField;
            }
            set {
                this.procedureTermField = value;
            }
        }
        
        /// <remarks/>
        public bool readOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool readOnlySpecified {
            get {
                return this.readOnlyFieldSpecified;
            }
            set {
                this.readOnlyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int resultSetHoldability {
            get {
                return this.resultSetHoldabilityField;
            }
            set {
                this.resultSetHoldabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool resultSetHoldabilitySpecified {
            get {
                return this.resultSetHoldabilityFieldSpecified;
            }
            set {
                this.resultSetHoldabilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RowIdLifetime rowIdLifetime {
            get {
                return this.rowIdLifetimeField;
            }
            set {
                this.rowIdLifetimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sQLKeywords {
            get {
                return this.sQLKeywordsField;
            }
            set {
                this.sQLKeywordsField = value;
            }
        }
        
        /// <remarks/>
        public int sQLStateType {
            get {
                return this.sQLStateTypeField;
            }
            set {
                this.sQLStateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sQLStateTypeSpecified {
            get {
                return this.sQLStateTypeFieldSpecified;
            }
            set {
                this.sQLStateTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schemaTerm {
            get {
                return this.schemaTermField;
            }
            set {
                this.schemaTermField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultSet schemas {
            get {
                return this.schemasField;
            }
            set {
                this.schemasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string searchStringEscape {
            get {
                return this.searchStringEscapeField;
            }
            set {
                this.searchStringEscapeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string stringFunctions {
            get {
                return this.stringFunctionsField;
            }
            set {
                this.stringFunctionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string systemFunctions {
            get {
                return this.systemFunctionsField;
            }
            set {
                this.systemFunctionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultSet tableTypes {
            get {
                return this.tableTypesField;
            }
            set {
                this.tableTypesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string timeDateFunctions {
            get {
                return this.timeDateFunctionsField;
            }
            set {
                this.timeDateFunctionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultSet typeInfo {
            get {
                return this.typeInfoField;
            }
            set {
                this.typeInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string uRL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
}
