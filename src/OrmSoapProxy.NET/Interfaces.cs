/*
 * Declares the COM-visible contracts for the service proxy and its result objects, each tied to a
 * fixed GUID that COM clients bind to as the interface identity. IOrmService groups credential
 * setup, a connection test, sending XML and images, fetching them, and acknowledging items by
 * unique identifier. The report interfaces expose a status code, error text and identifier, plus
 * the XML or image payload.
 */
namespace OrmSoapProxy.NET {
    using System.Runtime.InteropServices;

    /// <remarks>The COM face of OrmService.</remarks>
    [ComVisible(true)]
    [Guid("93206AAF-9A34-48A1-A990-B68B9D5DDDF0")]
    public interface IOrmService {
        string UserName { get; set; }
        string Password { get; set; }
        /// <summary>
        /// Read-only; the example prints it after a call to show the text of the last request.
        /// </summary>
        string Xml { get; }
        void Login();
        void SetCredential(string username, string password);
        /// <summary>
        /// The example calls this with URL, user name and password before any other call.
        /// </summary>
        void InitialiseService(string url, string username, string password);
        string testConnection();
        TransactionReport sendXML(string xml);
        /// <summary>
        /// The image is passed by reference, so under COM the array is marshalled in both
        /// directions.
        /// </summary>
        TransactionReport sendImage(ref byte[] image, string xml);
        TransactionReport ackXML(string uniqueId);
        TransactionReport ackImage(string uniqueId);
        TransactionReport ackAcknowledgement(string uniqueId);
        TransactionReportXML getXML();
        TransactionReportImage getImage();
        TransactionReport getAcknowledgement();
    }

    /// <remarks>The COM face of TransactionReport.</remarks>
    [ComVisible(true)]
    [Guid("08E33D7B-031B-4857-A6AA-C4F55918A479")]
    public interface ITransactionReport {
        /// <summary>
        /// Changing a member's name, type or order changes the COM layout that clients registered
        /// against this GUID use.
        /// </summary>
        string errorMessage { get; set; }
        int transactionStatus { get; set; }
        string uniqueIdentifier { get; set; }
    }

    /// <remarks>The COM face of TransactionReportImage.</remarks>
    [ComVisible(true)]
    [Guid("2D0A0F80-945F-4B56-9D02-6BD0A31A2553")]
    public interface ITransactionReportImage {
        byte[] image { get; set; }
        string xml { get; set; }
    }

    /// <remarks>The COM face of TransactionReportXML.</remarks>
    [ComVisible(true)]
    [Guid("AB8A7D19-38C4-478A-8AAC-E0E2C9A4AB44")]
    public interface ITransactionReportXML {
        string xml { get; set; }
    }
}
