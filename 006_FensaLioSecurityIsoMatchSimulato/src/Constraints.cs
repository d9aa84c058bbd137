/*
 * Names the SOAP prefix, the envelope namespace URI and an XPath to the Envelope element.
 */
namespace FensaLio.Security.IsoMatchSimulator
{
    public static class Constraints
    {
        public const string SOAP_STR = "soap";
        public const string SOAP_NAMESPACE_URI = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// This XPath resolves only once the "soap" prefix is bound to the namespace above.
        /// </summary>
        public const string SOAP_ENVELOPE_STR = "//soap:Envelope";
    }
}
