/*
 * Picks which SOAP message to encrypt, and None, the default value, picks neither.
 */
namespace FensaLio.Security.IsoMatchSimulator
{
    public enum EncryptMode
    {
        None,
        Response,
        Request
    }
}
