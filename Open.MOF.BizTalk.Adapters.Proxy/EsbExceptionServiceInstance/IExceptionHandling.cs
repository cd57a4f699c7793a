namespace Open.MOF.BizTalk.Adapters.Proxy.EsbExceptionServiceInstance {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FaultMessage {

        private string applicationField;

        private string descriptionField;

        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IExceptionHandling {

        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SubmitFaultResponse SubmitFault(SubmitFaultRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitFault(SubmitFaultRequest request, System.AsyncCallback callback, object asyncState);

        SubmitFaultResponse EndSubmitFault(System.IAsyncResult result);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitFault", IsWrapped=true)]
    public partial class SubmitFaultRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public FaultMessage FaultMessage;

        public SubmitFaultRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitFaultResponse", IsWrapped=true)]
    public partial class SubmitFaultResponse {

        public SubmitFaultResponse() {
        }
    }
}
