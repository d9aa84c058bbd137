/*
 * Chooses which message direction, if any, is decrypted; None is the default value.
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
