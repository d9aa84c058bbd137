/*
 * Error texts for failed decryption, failed encryption, and a SOAP message stage that has no
 * handling.
 */
namespace FensaLio.Security.IsoMatchSimulator
{
    public static class EncryptionExtensionMessage
    {
        public const string CANNOT_DECRYPT = "Cannot decrypt soap message";
        public const string CANNOT_ENCRYPT = "Cannot encrypt soap message";
        public const string INVALID_STAGE = "Invalid soap message stage";
    }
}
