/*
 * Holds the error texts for failed encryption, failed decryption and an unexpected SOAP message
 * stage.
 */
namespace FensaLio.Security.IsoMatchSimulator
{
    public static class EncryptionExtensionMessage
    {
        public const string CANNOT_ENCRYPT = "Cannot encrypt soap message";
        public const string CANNOT_DECRYPT = "Cannot decrypt soap message";
        public const string INVALID_STAGE = "Invalid soap message stage";
    }
}
