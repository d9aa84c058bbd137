/*
 * Picks which part of the SOAP message to process, and the attribute defaults to Body.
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
