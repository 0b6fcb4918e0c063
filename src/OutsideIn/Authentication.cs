/*
 * Holds one set of credentials for the link and exposes them only through the explicitly
 * implemented IAuthenticate members. Each constructor fills exactly one password form and sets the
 * method to match, so the other password member stays null.
 */
namespace OutsideIn
{
    using OILink;
    using System.Security;

    public class Authentication : IAuthenticate
    {
        private readonly string _Username;
        private readonly SecureString _SSPassword;
        private readonly string _CTPassword;
        /// <summary>
        /// Both constructors set this, and it tells IAuthenticate readers which of the two password
        /// fields is filled.
        /// </summary>
        private readonly AuthenticationMethod _AuthMethod;

        string IAuthenticate.UserName => _Username;

        SecureString IAuthenticate.SecureStringPassword => _SSPassword;

        string IAuthenticate.ClearTextPassword => _CTPassword;

        AuthenticationMethod IAuthenticate.AuthenticationMethod => _AuthMethod;

        public Authentication(string UserName, SecureString SecureStringPassword)
        {
            _Username = UserName;
            _SSPassword = SecureStringPassword;
            _AuthMethod = AuthenticationMethod.UsernameSecureStringPassword;
        }

        public Authentication(string UserName, string Password)
        {
            _Username = UserName;
            _CTPassword = Password;
            _AuthMethod = AuthenticationMethod.UsernameClearTextPassword;
        }
    }
}
