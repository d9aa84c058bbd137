/*
 * Declares the handler signature for network status change events, taking the sender and a
 * NetworkStatusChangedArgs.
 */
namespace FensaLio.UI.Controls
{
    public delegate void NetworkStatusChangedHandler(object sender, NetworkStatusChangedArgs e);
}
