using System.Security;

namespace OILink
{
    /// <summary>
    /// Represents the authentication method to be used to access OutsideIn.
    /// UnsecureClearTextPassword provides an ability to pass password as clear text via ClearTextPassword property of IAuthenticate interface to hosted OutsideIn instance  
    /// UsernameSecureStringPassword provides an ability to pass password as a SecureString via SecureStringPassword property of IAuthenticate interface to hosted OutsideIn instance
    /// </summary>
    public enum AuthenticationMethod
    {
        /// <summary>
        /// Zero is reserved for an unset method, so a default-constructed value never selects a
        /// password form.
        /// </summary>
        Unknown = 0,
        UsernameSecureStringPassword,
        UsernameClearTextPassword
    }

    /// <summary>
    /// Container for the information needed to spawn an instance of OutsideIn in a more secure way
    /// </summary>
    public interface IAuthenticate
    {
        string UserName
        {
            get;
        }

        SecureString SecureStringPassword 
        { 
            get;
        }

        string ClearTextPassword
        {
            get;
        }

        /// <summary>
        /// Selects which of the two password properties is read; the other one is not consulted.
        /// </summary>
        AuthenticationMethod AuthenticationMethod
        {
            get;
        }
    }

}
