/*
 * Picks which SOAP message to decrypt, and None, the default value, picks neither.
 */
namespace FensaLio.Security.IsoMatchSimulator
{
    public enum DecryptMode
    {
        None,
        Response,
        Request
    }
}
