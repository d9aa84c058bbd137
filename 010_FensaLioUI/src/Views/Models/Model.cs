namespace FensaLio.UI.Views.Models
{
    /// <summary>
    /// The base of the view models that the controllers keep.
    /// </summary>
    public abstract class Model
    {
    }
}
