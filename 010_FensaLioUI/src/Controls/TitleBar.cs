namespace FensaLio.UI.Controls
{
    /// <summary>
    /// A title strip: a Header with its gradient, rounded corners and centred Title.
    /// </summary>
    public class TitleBar : Header
    {
    }
}
