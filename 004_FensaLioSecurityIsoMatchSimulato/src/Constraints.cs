/*
 * Holds the SOAP 1.1 envelope namespace URI, its "soap" prefix, and an XPath that finds the
 * envelope once that prefix is bound to the URI.
 */
namespace FensaLio.Security.IsoMatchSimulator
{
    public static class Constraints
    {
        public const string SOAP_ENVELOPE_STR = "//soap:Envelope";
        public const string SOAP_NAMESPACE_URI = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string SOAP_STR = "soap";
    }
}
