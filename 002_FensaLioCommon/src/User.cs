namespace FensaLio.Common
{
    /// <summary>
    /// A user of the program, with or without a PIN.
    /// </summary>
    public class User
    {
        public User()
        {
        }

        public User(string pin)
        {
            Pin = pin;
        }

        public string Pin { get; private set; }
    }
}
