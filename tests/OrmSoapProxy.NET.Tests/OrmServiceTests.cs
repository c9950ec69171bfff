using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Xml;
using OrmSoapProxy.NET;
using OrmSoapProxy.Stubs;
using Xunit;

// Each test starts the stand-in ORM web service on a free localhost port and calls it through OrmService.
public class OrmServiceTests : IDisposable {
    readonly OrmWebService _stub;
    readonly string _url;
    readonly OrmService _service = new OrmService();

    public OrmServiceTests() {
        // Port 0 lets the OS pick an unused loopback port; it is read and then released so that
        // HttpListener can claim it.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string prefix = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        _stub = new OrmWebService(prefix, "user", "secret");
        _stub.Start();
        _url = prefix + "OrmWebService/services/Orm";
        _service.InitialiseService(_url, "user", "secret");
    }

    public void Dispose() {
        _stub.Stop();
    }

    [Fact]
    public void CredentialsAreSentToTheUrlTheyWereGivenFor() {
        OrmService service = new OrmService();
        service.Url = _url;
        service.UserName = "user";
        service.Password = "secret";
        service.Login();
        Assert.Contains("user", service.testConnection());
        service.SetCredential("user", "wrong");
        WebException refused = Assert.Throws<WebException>(() => service.testConnection());
        Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
    }

    /// <summary>
    /// The subclass exists only to reach the protected GetWebRequest, so the test can read the
    /// headers OrmService attaches.
    /// </summary>
    class ExposedOrmService : OrmService {
        public WebRequest Request(string url) {
            return GetWebRequest(new Uri(url));
        }
    }

    [Fact]
    public void RequestsCarryTheBasicHeaderOfTheirUrlsCredential() {
        ExposedOrmService service = new ExposedOrmService();
        service.InitialiseService(_url, "user", "secret");
        Assert.Equal("Basic dXNlcjpzZWNyZXQ=", service.Request(_url).Headers["Authorization"]);
        // The test expects a credential to belong only to the URL it was initialised for, so the
        // same host with another path has none and the call fails with that message.
        service.Url = _url.Replace("/Orm", "/Other");
        Assert.Equal("No network credentials", Assert.Throws<ApplicationException>(() => service.testConnection()).Message);
    }

    [Fact]
    public void TestConnectionNamesTheAuthenticatedUser() {
        Assert.Contains("authenticated as user", _service.testConnection());
    }

    [Fact]
    public void SentXmlComesBackUntilItIsAcknowledged() {
        TransactionReport sent = _service.sendXML("<order id=\"1\"/>");
        Assert.Equal(0, sent.transactionStatus);
        Assert.Null(sent.errorMessage);
        TransactionReportXML received = _service.getXML();
        Assert.Equal(sent.uniqueIdentifier, received.uniqueIdentifier);
        Assert.Equal("<order id=\"1\"/>", received.xml);
        // The first ack removes the message, so a second ack of the same id must report a non-zero
        // status and an error.
        Assert.Equal(0, _service.ackXML(sent.uniqueIdentifier).transactionStatus);
        TransactionReport again = _service.ackXML(sent.uniqueIdentifier);
        Assert.NotEqual(0, again.transactionStatus);
        Assert.NotNull(again.errorMessage);
    }

    [Fact]
    public void SentImageComesBackWithItsXml() {
        // The bytes include 0 and 255 to check that the base64 round trip keeps every byte
        // unchanged.
        byte[] image = { 0x89, 0x50, 0x4E, 0x47, 0, 255 };
        TransactionReport sent = _service.sendImage(ref image, "<scan/>");
        Assert.Equal(0, sent.transactionStatus);
        TransactionReportImage received = _service.getImage();
        Assert.Equal(sent.uniqueIdentifier, received.uniqueIdentifier);
        Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0, 255 }, received.image);
        Assert.Equal("<scan/>", received.xml);
        Assert.Equal(0, _service.ackImage(sent.uniqueIdentifier).transactionStatus);
    }

    [Fact]
    public void AcknowledgementNamesTheSentMessageUntilAcknowledged() {
        string id = _service.sendXML("<order/>").uniqueIdentifier;
        // Each accepted message also queues an acknowledgement under the same id; once that is
        // acked the queue is empty, so get reports a non-zero status.
        Assert.Equal(id, _service.getAcknowledgement().uniqueIdentifier);
        Assert.Equal(0, _service.ackAcknowledgement(id).transactionStatus);
        Assert.NotEqual(0, _service.getAcknowledgement().transactionStatus);
    }

    [Fact]
    public void XmlIsTheEnvelopeOfTheLastRequestOnly() {
        _service.sendXML("<order id=\"1\"/>");
        XmlDocument sent = new XmlDocument();
        // Xml is parsed as an envelope to check both the operation name and its xml argument.
        sent.LoadXml(_service.Xml);
        XmlNode call = sent.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
        Assert.Equal("sendXML", call.LocalName);
        Assert.Equal("<order id=\"1\"/>", call["xml"].InnerText);
        _service.getXML();
        Assert.Contains("getXML", _service.Xml);
        // After getXML, the envelope from sendXML must no longer appear, because only the last
        // request is kept.
        Assert.DoesNotContain("sendXML", _service.Xml);
    }

    [Fact]
    public async Task AsynchronousFormsReturnTheResultOrTheError() {
        TaskCompletionSource<sendXMLCompletedEventArgs> sent = new TaskCompletionSource<sendXMLCompletedEventArgs>();
        _service.sendXMLCompleted += (sender, e) => sent.SetResult(e);
        _service.sendXMLAsync("<order/>", "state");
        sendXMLCompletedEventArgs args = await sent.Task;
        // The completed event must hand back the state object passed to sendXMLAsync.
        Assert.Equal("state", args.UserState);
        Assert.Equal(0, args.Result.transactionStatus);

        // The Begin/End pair must return the message sent asynchronously above, since nothing
        // acked it.
        TransactionReportXML received = _service.EndgetXML(_service.BegingetXML(null, null));
        Assert.Equal(args.Result.uniqueIdentifier, received.uniqueIdentifier);

        TaskCompletionSource<testConnectionCompletedEventArgs> refused = new TaskCompletionSource<testConnectionCompletedEventArgs>();
        _service.SetCredential("user", "wrong");
        _service.testConnectionCompleted += (sender, e) => refused.SetResult(e);
        _service.testConnectionAsync();
        testConnectionCompletedEventArgs failed = await refused.Task;
        // The test expects reading Result on a failed call to throw TargetInvocationException,
        // with the WebException from the 401 as its inner exception.
        Assert.IsType<WebException>(Assert.Throws<System.Reflection.TargetInvocationException>(() => failed.Result).InnerException);
    }
}
