// A stand-in for the ESB exception service, which can't be had here: it hosts IExceptionHandling
// over BasicHttpBinding and writes each fault it receives to standard output until it is stopped.
using System;
using System.ServiceModel;
using System.Threading;
using Open.MOF.BizTalk.Adapters.Proxy.EsbExceptionServiceInstance;

namespace EsbExceptionService {
    public class ExceptionHandlingService : IExceptionHandling {

        public SubmitFaultResponse SubmitFault(SubmitFaultRequest request) {
            Console.WriteLine("Fault from {0}: {1}", request.FaultMessage.Application, request.FaultMessage.Description);
            return new SubmitFaultResponse();
        }

        // WCF dispatches the operation to SubmitFault, never to this pair.
        public IAsyncResult BeginSubmitFault(SubmitFaultRequest request, AsyncCallback callback, object asyncState) {
            throw new NotSupportedException();
        }

        public SubmitFaultResponse EndSubmitFault(IAsyncResult result) {
            throw new NotSupportedException();
        }

        public static ServiceHost Open(string url) {
            ServiceHost host = new ServiceHost(typeof(ExceptionHandlingService), new Uri(url));
            host.AddServiceEndpoint(typeof(IExceptionHandling), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        static void Main(string[] args) {
            ServiceHost host = Open(args.Length > 0 ? args[0] : "http://localhost:8731/EsbExceptionService");
            Console.WriteLine("Listening at {0}; stop with Ctrl+C.", host.BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
