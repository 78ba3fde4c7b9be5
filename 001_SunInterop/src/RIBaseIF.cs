#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.0.50727.129")]
[System.SerializableAttribute()]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soapinterop.org/xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SOAPStruct : object {
    
    private string varStringField;
    
    private int varIntField;
    
    private float varFloatField;
    
    public string varString {
        get {
            return this.varStringField;
        }
        set {
            this.varStringField = value;
        }
    }
    
    public int varInt {
        get {
            return this.varIntField;
        }
        set {
            this.varIntField = value;
        }
    }
    
    public float varFloat {
        get {
            return this.varFloatField;
        }
        set {
            this.varFloatField = value;
        }
    }
}

public class RIBaseIFProxy : System.ServiceModel.ClientBase<RIBaseIF>, RIBaseIF {
    
    public RIBaseIFProxy() {
    }
    
    public RIBaseIFProxy(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public RIBaseIFProxy(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public RIBaseIFProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public RIBaseIFProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public string echoString(string inputString) {
        return base.Channel.echoString(inputString);
    }
    
    public string[] echoStringArray(string[] inputStringArray) {
        return base.Channel.echoStringArray(inputStringArray);
    }
    
    public int echoInteger(int inputInteger) {
        return base.Channel.echoInteger(inputInteger);
    }
    
    public int[] echoIntegerArray(int[] inputIntegerArray) {
        return base.Channel.echoIntegerArray(inputIntegerArray);
    }
    
    public float echoFloat(float inputFloat) {
        return base.Channel.echoFloat(inputFloat);
    }
    
    public float[] echoFloatArray(float[] inputFloatArray) {
        return base.Channel.echoFloatArray(inputFloatArray);
    }
    
    public SOAPStruct echoStruct(SOAPStruct inputStruct) {
        return base.Channel.echoStruct(inputStruct);
    }
    
    public SOAPStruct[] echoStructArray(SOAPStruct[] inputStructArray) {
        return base.Channel.echoStructArray(inputStructArray);
    }
    
    public void echoVoid() {
        base.Channel.echoVoid();
    }
    
    public byte[] echoBase64(byte[] inputBase64) {
        return base.Channel.echoBase64(inputBase64);
    }
    
    public System.DateTime echoDate(System.DateTime inputDate) {
        return base.Channel.echoDate(inputDate);
    }
    
    public byte[] echoHexBinary(byte[] inputHexBinary) {
        return base.Channel.echoHexBinary(inputHexBinary);
    }
    
    public decimal echoDecimal(decimal inputDecimal) {
        return base.Channel.echoDecimal(inputDecimal);
    }
    
    public bool echoBoolean(bool inputBoolean) {
        return base.Channel.echoBoolean(inputBoolean);
    }
}

[System.ServiceModel.ServiceContractAttribute(Namespace="http://soapinterop.org/")]
public interface RIBaseIF {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    string echoString(string inputString);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    string[] echoStringArray(string[] inputStringArray);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    int echoInteger(int inputInteger);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    int[] echoIntegerArray(int[] inputIntegerArray);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    float echoFloat(float inputFloat);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    float[] echoFloatArray(float[] inputFloatArray);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    SOAPStruct echoStruct(SOAPStruct inputStruct);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    SOAPStruct[] echoStructArray(SOAPStruct[] inputStructArray);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    void echoVoid();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    byte[] echoBase64([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] inputBase64);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    System.DateTime echoDate(System.DateTime inputDate);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    byte[] echoHexBinary([System.Xml.Serialization.SoapElementAttribute(DataType="hexBinary")] byte[] inputHexBinary);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    decimal echoDecimal(decimal inputDecimal);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://soapinterop.org/", ReplyAction="http://soapinterop.org/")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
    bool echoBoolean(bool inputBoolean);
}

#pragma warning restore 1591
