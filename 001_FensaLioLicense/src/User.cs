/*
 * Exposes the shared user type in the license namespace, passing an optional pin to the base
 * constructor.
 */
namespace FensaLio.License
{
    public class User : Common.User
    {
        public User() { }
        public User(string pin) : base(pin) { }
    }
}
