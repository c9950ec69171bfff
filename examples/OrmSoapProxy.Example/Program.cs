// Sends an XML document to the ORM web service, gets it back and acknowledges it.
// Usage: OrmSoapProxy.Example.exe URL USER PASSWORD [XML]
using System;
using System.Net;
using OrmSoapProxy.NET;

class Program {
    static void Main(string[] args) {
        OrmService service = new OrmService();
        // The first three arguments are the URL, user name and password; with fewer than three
        // arguments this indexing throws before any request is made.
        service.InitialiseService(args[0], args[1], args[2]);
        try {
            Console.WriteLine("testConnection: " + service.testConnection());
        } catch (WebException e) when (e.Response is HttpWebResponse response) {
            // Only a WebException that carries an HTTP response is caught here, and it ends the
            // process with exit code 1; any other exception from testConnection goes on unhandled.
            Console.WriteLine("testConnection refused: HTTP " + (int)response.StatusCode + " " + response.StatusDescription);
            Environment.Exit(1);
        }
        // The optional fourth argument replaces the built-in sample order document.
        Print("sendXML", service.sendXML(args.Length > 3 ? args[3] : "<order id=\"1\"><item>book</item></order>"));
        TransactionReportXML received = service.getXML();
        Print("getXML", received);
        Console.WriteLine("  xml: " + received.xml);
        // The acknowledgement uses the identifier from the getXML result just above, so the second
        // getXML shows what the service returns once that document is acknowledged.
        Print("ackXML", service.ackXML(received.uniqueIdentifier));
        Print("getXML", service.getXML());
        Console.WriteLine("Xml of the last request:");
        Console.WriteLine(service.Xml);
    }

    static void Print(string operation, TransactionReport report) {
        Console.WriteLine(operation + ": status " + report.transactionStatus + ", identifier " + report.uniqueIdentifier
            + ", error " + report.errorMessage);
    }
}
