namespace Console_prParseReestrFile.ServiceFSS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl", ConfigurationName="ServiceFSS.FileOperationsLn")]
    public interface FileOperationsLn {
        [System.ServiceModel.OperationContractAttribute(Action="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl/prParseReestrFile", ReplyAction="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl/FileOperationsLn/prParseReestrFileRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Console_prParseReestrFile.ServiceFSS.SOAPException), Action="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl/FileOperationsLn/prParseReestrFile/Fault/S" +
            "OAPException", Name="SOAPException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TREAT_FULL_PERIOD[]))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="WSResult")]
        WSResult prParseReestrFile(prParseReestrFileType request);

        [System.ServiceModel.OperationContractAttribute(Action="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl/getPrivateLNData", ReplyAction="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl/FileOperationsLn/getPrivateLNDataRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Console_prParseReestrFile.ServiceFSS.SOAPException), Action="http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl/FileOperationsLn/getPrivateLNData/Fault/SO" +
            "APException", Name="SOAPException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TREAT_FULL_PERIOD[]))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FileOperationsLnUserGetPrivateLNDataOut")]
        FileOperationsLnUser_getLNData_Out getPrivateLNData(string regNum, string lnCode, string snils);
    }
}
