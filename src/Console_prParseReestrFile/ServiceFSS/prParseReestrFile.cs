#pragma warning disable 1591

namespace Console_prParseReestrFile.ServiceFSS 
{
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    public partial class INFOROWERROR : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string eRR_CODEField;
        
        private string eRR_MESSField;
        
        /// <remarks/>
        public string ERR_CODE {
            get {
                return this.eRR_CODEField;
            }
            set {
                this.eRR_CODEField = value;
                this.RaisePropertyChanged("ERR_CODE");
            }
        }
        
        /// <remarks/>
        public string ERR_MESS {
            get {
                return this.eRR_MESSField;
            }
            set {
                this.eRR_MESSField = value;
                this.RaisePropertyChanged("ERR_MESS");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileOperationsLnUser_getLNData_Out))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    public partial class WSResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rEQUEST_IDField;
        
        private int sTATUSField;
        
        private string mESSField;
        
        private INFO iNFOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string REQUEST_ID {
            get {
                return this.rEQUEST_IDField;
            }
            set {
                this.rEQUEST_IDField = value;
                this.RaisePropertyChanged("REQUEST_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
                this.RaisePropertyChanged("STATUS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MESS {
            get {
                return this.mESSField;
            }
            set {
                this.mESSField = value;
                this.RaisePropertyChanged("MESS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public INFO INFO {
            get {
                return this.iNFOField;
            }
            set {
                this.iNFOField = value;
                this.RaisePropertyChanged("INFO");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    public partial class FileOperationsLnUser_getLNData_Out : WSResult {
        
        private DATA dATAField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DATA DATA {
            get {
                return this.dATAField;
            }
            set {
                this.dATAField = value;
                this.RaisePropertyChanged("DATA");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    public partial class INFO : object {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    public partial class DATA : object {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    public partial class ROWSET : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ROWSETROW[] rOWField;
        
        private string versionField;
        
        private string softwareField;
        
        private string version_softwareField;
        
        private string authorField;
        
        private string phoneField;
        
        private string emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ROW", Order=0)]
        public ROWSETROW[] ROW {
            get {
                return this.rOWField;
            }
            set {
                this.rOWField = value;
                this.RaisePropertyChanged("ROW");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string software {
            get {
                return this.softwareField;
            }
            set {
                this.softwareField = value;
                this.RaisePropertyChanged("software");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string version_software {
            get {
                return this.version_softwareField;
            }
            set {
                this.version_softwareField = value;
                this.RaisePropertyChanged("version_software");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
                this.RaisePropertyChanged("author");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("phone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    public partial class ROWSETROW : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lN_CODEField;
        
        private string sNILSField;
        
        private string iNN_PERSONField;
        
        private string eMPLOYERField;
        
        private int eMPL_FLAGField;
        
        private string eMPL_REG_NOField;
        
        private string eMPL_PARENT_NOField;
        
        private string eMPL_REG_NO2Field;
        
        private string aPPROVE1Field;
        
        private string aPPROVE2Field;
        
        private double bASE_AVG_SALField;

        private bool bASE_AVG_SALFieldSpecified;
        
        private double bASE_AVG_DAILY_SALField;

        private bool bASE_AVG_DAILY_SALFieldSpecified;
        
        private System.Nullable<int> iNSUR_YYField;
        
        private System.Nullable<int> iNSUR_MMField;
        
        private System.Nullable<int> nOT_INSUR_YYField;
        
        private System.Nullable<int> nOT_INSUR_MMField;
        
        private string cALC_CONDITION1Field;
        
        private string cALC_CONDITION2Field;
        
        private string cALC_CONDITION3Field;
        
        private string cALC_CONDITION4Field;
        
        private System.Nullable<System.DateTime> fORM1_DTField;
        
        private System.Nullable<System.DateTime> rETURN_DATE_EMPLField;
        
        private System.Nullable<System.DateTime> dT1_LNField;
        
        private System.Nullable<System.DateTime> dT2_LNField;
        
        private double eMPL_PAYMENTField;

        private bool eMPL_PAYMENTFieldSpecified;
        
        private double fSS_PAYMENTField;

        private bool fSS_PAYMENTFieldSpecified;
        
        private double pAYMENTField;

        private bool pAYMENTFieldSpecified;
        
        private string cORRECTION_REASONField;
        
        private string cORRECTION_NOTEField;
        
        private string lN_HASHField;
        
        private string idField;
        
        /// <remarks/>
        public string LN_CODE {
            get {
                return this.lN_CODEField;
            }
            set {
                this.lN_CODEField = value;
                this.RaisePropertyChanged("LN_CODE");
            }
        }
        
        /// <remarks/>
        public string SNILS {
            get {
                return this.sNILSField;
            }
            set {
                this.sNILSField = value;
                this.RaisePropertyChanged("SNILS");
            }
        }
        
        /// <remarks/>
        public string INN_PERSON {
            get {
                return this.iNN_PERSONField;
            }
            set {
                this.iNN_PERSONField = value;
                this.RaisePropertyChanged("INN_PERSON");
            }
        }
        
        /// <remarks/>
        public string EMPLOYER {
            get {
                return this.eMPLOYERField;
            }
            set {
                this.eMPLOYERField = value;
                this.RaisePropertyChanged("EMPLOYER");
            }
        }
        
        /// <remarks/>
        public int EMPL_FLAG {
            get {
                return this.eMPL_FLAGField;
            }
            set {
                this.eMPL_FLAGField = value;
                this.RaisePropertyChanged("EMPL_FLAG");
            }
        }
        
        /// <remarks/>
        public string EMPL_REG_NO {
            get {
                return this.eMPL_REG_NOField;
            }
            set {
                this.eMPL_REG_NOField = value;
                this.RaisePropertyChanged("EMPL_REG_NO");
            }
        }
        
        /// <remarks/>
        public string EMPL_PARENT_NO {
            get {
                return this.eMPL_PARENT_NOField;
            }
            set {
                this.eMPL_PARENT_NOField = value;
                this.RaisePropertyChanged("EMPL_PARENT_NO");
            }
        }
        
        /// <remarks/>
        public string EMPL_REG_NO2 {
            get {
                return this.eMPL_REG_NO2Field;
            }
            set {
                this.eMPL_REG_NO2Field = value;
                this.RaisePropertyChanged("EMPL_REG_NO2");
            }
        }
        
        /// <remarks/>
        public string APPROVE1 {
            get {
                return this.aPPROVE1Field;
            }
            set {
                this.aPPROVE1Field = value;
                this.RaisePropertyChanged("APPROVE1");
            }
        }
        
        /// <remarks/>
        public string APPROVE2 {
            get {
                return this.aPPROVE2Field;
            }
            set {
                this.aPPROVE2Field = value;
                this.RaisePropertyChanged("APPROVE2");
            }
        }
        
        /// <remarks/>
        public double BASE_AVG_SAL {
            get {
                return this.bASE_AVG_SALField;
            }
            set {
                this.bASE_AVG_SALField = value;
                this.RaisePropertyChanged("BASE_AVG_SAL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BASE_AVG_SALSpecified {
            get {
                return this.bASE_AVG_SALFieldSpecified;
            }
            set {
                this.bASE_AVG_SALFieldSpecified = value;
                this.RaisePropertyChanged("BASE_AVG_SALSpecified");
            }
        }
        
        /// <remarks/>
        public double BASE_AVG_DAILY_SAL {
            get {
                return this.bASE_AVG_DAILY_SALField;
            }
            set {
                this.bASE_AVG_DAILY_SALField = value;
                this.RaisePropertyChanged("BASE_AVG_DAILY_SAL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BASE_AVG_DAILY_SALSpecified {
            get {
                return this.bASE_AVG_DAILY_SALFieldSpecified;
            }
            set {
                this.bASE_AVG_DAILY_SALFieldSpecified = value;
                this.RaisePropertyChanged("BASE_AVG_DAILY_SALSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> INSUR_YY {
            get {
                return this.iNSUR_YYField;
            }
            set {
                this.iNSUR_YYField = value;
                this.RaisePropertyChanged("INSUR_YY");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> INSUR_MM {
            get {
                return this.iNSUR_MMField;
            }
            set {
                this.iNSUR_MMField = value;
                this.RaisePropertyChanged("INSUR_MM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NOT_INSUR_YY {
            get {
                return this.nOT_INSUR_YYField;
            }
            set {
                this.nOT_INSUR_YYField = value;
                this.RaisePropertyChanged("NOT_INSUR_YY");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NOT_INSUR_MM {
            get {
                return this.nOT_INSUR_MMField;
            }
            set {
                this.nOT_INSUR_MMField = value;
                this.RaisePropertyChanged("NOT_INSUR_MM");
            }
        }
        
        /// <remarks/>
        public string CALC_CONDITION1 {
            get {
                return this.cALC_CONDITION1Field;
            }
            set {
                this.cALC_CONDITION1Field = value;
                this.RaisePropertyChanged("CALC_CONDITION1");
            }
        }
        
        /// <remarks/>
        public string CALC_CONDITION2 {
            get {
                return this.cALC_CONDITION2Field;
            }
            set {
                this.cALC_CONDITION2Field = value;
                this.RaisePropertyChanged("CALC_CONDITION2");
            }
        }
        
        /// <remarks/>
        public string CALC_CONDITION3 {
            get {
                return this.cALC_CONDITION3Field;
            }
            set {
                this.cALC_CONDITION3Field = value;
                this.RaisePropertyChanged("CALC_CONDITION3");
            }
        }
        
        /// <remarks/>
        public string CALC_CONDITION4 {
            get {
                return this.cALC_CONDITION4Field;
            }
            set {
                this.cALC_CONDITION4Field = value;
                this.RaisePropertyChanged("CALC_CONDITION4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> FORM1_DT {
            get {
                return this.fORM1_DTField;
            }
            set {
                this.fORM1_DTField = value;
                this.RaisePropertyChanged("FORM1_DT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> RETURN_DATE_EMPL {
            get {
                return this.rETURN_DATE_EMPLField;
            }
            set {
                this.rETURN_DATE_EMPLField = value;
                this.RaisePropertyChanged("RETURN_DATE_EMPL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DT1_LN {
            get {
                return this.dT1_LNField;
            }
            set {
                this.dT1_LNField = value;
                this.RaisePropertyChanged("DT1_LN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DT2_LN {
            get {
                return this.dT2_LNField;
            }
            set {
                this.dT2_LNField = value;
                this.RaisePropertyChanged("DT2_LN");
            }
        }
        
        /// <remarks/>
        public double EMPL_PAYMENT {
            get {
                return this.eMPL_PAYMENTField;
            }
            set {
                this.eMPL_PAYMENTField = value;
                this.RaisePropertyChanged("EMPL_PAYMENT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EMPL_PAYMENTSpecified {
            get {
                return this.eMPL_PAYMENTFieldSpecified;
            }
            set {
                this.eMPL_PAYMENTFieldSpecified = value;
                this.RaisePropertyChanged("EMPL_PAYMENTSpecified");
            }
        }
        
        /// <remarks/>
        public double FSS_PAYMENT {
            get {
                return this.fSS_PAYMENTField;
            }
            set {
                this.fSS_PAYMENTField = value;
                this.RaisePropertyChanged("FSS_PAYMENT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FSS_PAYMENTSpecified {
            get {
                return this.fSS_PAYMENTFieldSpecified;
            }
            set {
                this.fSS_PAYMENTFieldSpecified = value;
                this.RaisePropertyChanged("FSS_PAYMENTSpecified");
            }
        }
        
        /// <remarks/>
        public double PAYMENT {
            get {
                return this.pAYMENTField;
            }
            set {
                this.pAYMENTField = value;
                this.RaisePropertyChanged("PAYMENT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PAYMENTSpecified {
            get {
                return this.pAYMENTFieldSpecified;
            }
            set {
                this.pAYMENTFieldSpecified = value;
                this.RaisePropertyChanged("PAYMENTSpecified");
            }
        }
        
        /// <remarks/>
        public string CORRECTION_REASON {
            get {
                return this.cORRECTION_REASONField;
            }
            set {
                this.cORRECTION_REASONField = value;
                this.RaisePropertyChanged("CORRECTION_REASON");
            }
        }
        
        /// <remarks/>
        public string CORRECTION_NOTE {
            get {
                return this.cORRECTION_NOTEField;
            }
            set {
                this.cORRECTION_NOTEField = value;
                this.RaisePropertyChanged("CORRECTION_NOTE");
            }
        }
        
        /// <remarks/>
        public string LN_HASH {
            get {
                return this.lN_HASHField;
            }
            set {
                this.lN_HASHField = value;
                this.RaisePropertyChanged("LN_HASH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd", DataType="ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    public partial class ROWSET_WRAPPER : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ROWSET rOWSETField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ROWSET ROWSET {
            get {
                return this.rOWSETField;
            }
            set {
                this.rOWSETField = value;
                this.RaisePropertyChanged("ROWSET");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    public partial class prParseReestrFileType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string regNumField;
        
        private ROWSET_WRAPPER pXmlFileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string regNum {
            get {
                return this.regNumField;
            }
            set {
                this.regNumField = value;
                this.RaisePropertyChanged("regNum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ROWSET_WRAPPER pXmlFile {
            get {
                return this.pXmlFileField;
            }
            set {
                this.pXmlFileField = value;
                this.RaisePropertyChanged("pXmlFile");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileOperationsLnClient : System.ServiceModel.ClientBase<FileOperationsLn>, FileOperationsLn {
        /// <remarks/>
        public FileOperationsLnClient() {
        }
        
        /// <remarks/>
        public FileOperationsLnClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public FileOperationsLnClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public FileOperationsLnClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public FileOperationsLnClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public WSResult prParseReestrFile(prParseReestrFileType request) {
            return base.Channel.prParseReestrFile(request);
        }
        
        /// <remarks/>
        public FileOperationsLnUser_getLNData_Out getPrivateLNData(string regNum, string lnCode, string snils) {
            return base.Channel.getPrivateLNData(regNum, lnCode, snils);
        }
    }
}

#pragma warning restore 1591
