using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace Console_prParseReestrFile.ServiceFSS
{
    [XmlType(Namespace = "http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SOAPException : INotifyPropertyChanged
    {
        private string messageField;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string message
        {
            get { return messageField; }
            set { messageField = value; RaisePropertyChanged("message"); }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        { PropertyChangedEventHandler handler = PropertyChanged; if (handler != null) { handler(this, new PropertyChangedEventArgs(propertyName)); } }


    }

    [XmlType(Namespace = "http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class TREAT_PERIOD : INotifyPropertyChanged
    {
        private DateTime tREAT_DT1Field;
        private DateTime tREAT_DT2Field;
        private string tREAT_DOCTOR_ROLEField;
        private string tREAT_DOCTORField;

        [XmlElement(DataType = "date")]
        public DateTime TREAT_DT1
        {
            get { return tREAT_DT1Field; }
            set { tREAT_DT1Field = value; RaisePropertyChanged("TREAT_DT1"); }
        }

        [XmlElement(DataType = "date")]
        public DateTime TREAT_DT2
        {
            get { return tREAT_DT2Field; }
            set { tREAT_DT2Field = value; RaisePropertyChanged("TREAT_DT2"); }
        }

        public string TREAT_DOCTOR_ROLE
        {
            get { return tREAT_DOCTOR_ROLEField; }
            set { tREAT_DOCTOR_ROLEField = value; RaisePropertyChanged("TREAT_DOCTOR_ROLE"); }
        }

        public string TREAT_DOCTOR
        {
            get { return tREAT_DOCTORField; }
            set { tREAT_DOCTORField = value; RaisePropertyChanged("TREAT_DOCTOR"); }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { PropertyChangedEventHandler handler = PropertyChanged; if (handler != null) { handler(this, new PropertyChangedEventArgs(propertyName)); } }


    }

    [XmlType(Namespace = "http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl")]
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class TREAT_FULL_PERIOD : INotifyPropertyChanged
    {
        private string tREAT_CHAIRMAN_ROLEField;
        private string tREAT_CHAIRMANField;
        private TREAT_PERIOD tREAT_PERIODField;
        public string TREAT_CHAIRMAN_ROLE
        {
            get { return tREAT_CHAIRMAN_ROLEField; }
            set { tREAT_CHAIRMAN_ROLEField = value; RaisePropertyChanged("TREAT_CHAIRMAN_ROLE"); }
        }
        public string TREAT_CHAIRMAN
        {
            get { return tREAT_CHAIRMANField; }
            set { tREAT_CHAIRMANField = value; RaisePropertyChanged("TREAT_CHAIRMAN"); }
        }
        public TREAT_PERIOD TREAT_PERIOD
        {
            get { return tREAT_PERIODField; }
            set { tREAT_PERIODField = value; RaisePropertyChanged("TREAT_PERIOD"); }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { PropertyChangedEventHandler handler = PropertyChanged; if (handler != null) { handler(this, new PropertyChangedEventArgs(propertyName)); } }


    }
}
