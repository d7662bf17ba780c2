using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="AppServiceSoap")]
public interface AppServiceSoap {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    System.IAsyncResult BeginHelloWorld(System.AsyncCallback callback, object asyncState);
    
    string EndHelloWorld(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDataSet", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    System.IAsyncResult BeginGetDataSet(System.AsyncCallback callback, object asyncState);
    
    ArrayOfXElement EndGetDataSet(System.IAsyncResult result);

    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDataSetXml", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    System.IAsyncResult BeginGetDataSetXml(System.AsyncCallback callback, object asyncState);
    
    string EndGetDataSetXml(System.IAsyncResult result);
}
