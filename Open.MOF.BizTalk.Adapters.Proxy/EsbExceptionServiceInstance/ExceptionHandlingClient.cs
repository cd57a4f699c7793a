namespace Open.MOF.BizTalk.Adapters.Proxy.EsbExceptionServiceInstance {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    internal class ExceptionHandlingClient : System.ServiceModel.ClientBase<IExceptionHandling>, IExceptionHandling {

        private System.ServiceModel.ClientBase<IExceptionHandling>.BeginOperationDelegate onBeginSubmitFaultDelegate;

        private System.ServiceModel.ClientBase<IExceptionHandling>.EndOperationDelegate onEndSubmitFaultDelegate;

        private System.Threading.SendOrPostCallback onSubmitFaultCompletedDelegate;

        public ExceptionHandlingClient() {
        }

        public ExceptionHandlingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ExceptionHandlingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ExceptionHandlingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ExceptionHandlingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitFaultCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitFaultResponse IExceptionHandling.SubmitFault(SubmitFaultRequest request) {
            return base.Channel.SubmitFault(request);
        }

        public void SubmitFault(FaultMessage FaultMessage) {
            SubmitFaultRequest inValue = new SubmitFaultRequest();
            inValue.FaultMessage = FaultMessage;
            SubmitFaultResponse retVal = ((IExceptionHandling)(this)).SubmitFault(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IExceptionHandling.BeginSubmitFault(SubmitFaultRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitFault(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSubmitFault(FaultMessage FaultMessage, System.AsyncCallback callback, object asyncState) {
            SubmitFaultRequest inValue = new SubmitFaultRequest();
            inValue.FaultMessage = FaultMessage;
            return ((IExceptionHandling)(this)).BeginSubmitFault(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitFaultResponse IExceptionHandling.EndSubmitFault(System.IAsyncResult result) {
            return base.Channel.EndSubmitFault(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSubmitFault(System.IAsyncResult result) {
            ((IExceptionHandling)(this)).EndSubmitFault(result);
        }

        private System.IAsyncResult OnBeginSubmitFault(object[] inValues, System.AsyncCallback callback, object asyncState) {
            FaultMessage FaultMessage = ((FaultMessage)(inValues[0]));
            return this.BeginSubmitFault(FaultMessage, callback, asyncState);
        }

        private object[] OnEndSubmitFault(System.IAsyncResult result) {
            this.EndSubmitFault(result);
            return null;
        }

        private void OnSubmitFaultCompleted(object state) {
            if ((this.SubmitFaultCompleted != null)) {
                System.ServiceModel.ClientBase<IExceptionHandling>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IExceptionHandling>.InvokeAsyncCompletedEventArgs)(state));
                this.SubmitFaultCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SubmitFaultAsync(FaultMessage FaultMessage) {
            this.SubmitFaultAsync(FaultMessage, null);
        }

        public void SubmitFaultAsync(FaultMessage FaultMessage, object userState) {
            if ((this.onBeginSubmitFaultDelegate == null)) {
                this.onBeginSubmitFaultDelegate = new System.ServiceModel.ClientBase<IExceptionHandling>.BeginOperationDelegate(this.OnBeginSubmitFault);
            }
            if ((this.onEndSubmitFaultDelegate == null)) {
                this.onEndSubmitFaultDelegate = new System.ServiceModel.ClientBase<IExceptionHandling>.EndOperationDelegate(this.OnEndSubmitFault);
            }
            if ((this.onSubmitFaultCompletedDelegate == null)) {
                this.onSubmitFaultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitFaultCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitFaultDelegate, new object[] {
                        FaultMessage}, this.onEndSubmitFaultDelegate, this.onSubmitFaultCompletedDelegate, userState);
        }
    }
}
