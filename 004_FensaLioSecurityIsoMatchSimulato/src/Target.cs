/*
 * Selects how much of the SOAP message is processed; the attribute defaults to Body.
 */
namespace FensaLio.Security.IsoMatchSimulator
{
    public enum Target
    {
        Envelope,
        Body,
        Method
    }
}
