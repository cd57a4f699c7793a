/*
 * Runs the stub ExceptionHandlingService in-process and checks that both synchronous and
 * event-based asynchronous SubmitFault calls reach it, and that the async path reports an error
 * for an unreachable address. SubmitAsync turns the completed event into a Task carrying the
 * call's Error.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Threading.Tasks;
using EsbExceptionService;
using Open.MOF.BizTalk.Adapters.Proxy.EsbExceptionServiceInstance;
using Xunit;

public class ExceptionHandlingClientTests {
    static Task<Exception> SubmitAsync(string url, FaultMessage fault) {
        TaskCompletionSource<Exception> completed = new TaskCompletionSource<Exception>();
        ExceptionHandlingClient client = new ExceptionHandlingClient(new BasicHttpBinding(), new EndpointAddress(url));
        // The completion yields e.Error, which is null when the call succeeded, so callers assert
        // on null versus non-null.
        client.SubmitFaultCompleted += (sender, e) => completed.SetResult(e.Error);
        client.SubmitFaultAsync(fault);
        return completed.Task;
    }

    [Fact]
    public async Task FaultsReachTheService() {
        const string url = "http://localhost:8732/EsbExceptionService";
        StringWriter output = new StringWriter();
        // Console output is captured because the stub service reports each fault it receives by
        // writing to the console.
        Console.SetOut(output);
        using (ServiceHost host = ExceptionHandlingService.Open(url)) {
            new ExceptionHandlingClient(new BasicHttpBinding(), new EndpointAddress(url)).SubmitFault(new FaultMessage { Application = "Billing", Description = "sync" });
            Assert.Null(await SubmitAsync(url, new FaultMessage { Application = "Billing", Description = "async" }));
        }
        // Checked after the host is disposed, once both calls have returned.
        Assert.Contains("Fault from Billing: sync", output.ToString());
        Assert.Contains("Fault from Billing: async", output.ToString());
    }

    [Fact]
    public async Task SubmitFaultAsyncReportsAnUnreachableService() {
        // Port 1 is expected to have no listener, so the completion carries an exception.
        Assert.NotNull(await SubmitAsync("http://localhost:1/EsbExceptionService", new FaultMessage()));
    }
}
