/*
 * Holds a user name, password and token, and keeps an encrypted copy of the password in step with
 * the plain one.
 */
namespace CR.Common.Models
{
    public class Credentials
    {
        private string _password;

        public Credentials()
        {

        }

        public Credentials(string username, string password)
            : this()
        {
            Username = username;
            Password = password;
        }

        public string Username { get; set; }

        public string EncryptedPassword { get; private set; }

        public string Password
        {
            get => _password;
            // Every assignment, including the one in the two-argument constructor, re-runs
            // Security.Encrypt, so EncryptedPassword, whose setter is private, changes only
            // through Password.
            set
            {
                _password = value;
                EncryptedPassword = Security.Encrypt(value);
            }
        }

        public string Token { get; set; }
    }
}
