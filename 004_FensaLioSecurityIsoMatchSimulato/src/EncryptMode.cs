/*
 * Chooses which message direction, if any, is encrypted; None is the default value.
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
