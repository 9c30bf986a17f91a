using System;
using System.Runtime.Serialization.Formatters;

namespace ESRI.ArcGIS.ADF
{
    /// <summary>
    /// Identity represents an identity (a user name, a password and a domain) which can be used
    /// for authentication.
    /// You can serialize this object to a string by calling the ToString() method, then you 
    /// can instantiate equivalent Identity objects by calling the Converter.ToIdentity(string) method.
    /// </summary>
    [Serializable]
    public class Identity
    {
        /// <summary>	
        /// The username
        /// </summary>
        public string UserName;

        /// <summary>	
        /// The domain
        /// </summary>
        public string Domain;

        /// <summary>	
        /// The password
        /// </summary>
        public string Password;

        /// <summary>
        /// Prefix that marks a FIPS encrypted Identity
        /// </summary>
        internal static readonly string FIPS_PREFIX = "type:FIPS;id:";
        /// <summary>
        /// Field to indicate whether this is a FIPS encrypted identity
        /// </summary>
        private bool _fipsCompliant;

        /// <summary>
        /// True if this uses FIPS Encryption (if identity prefix is exactly 'type:FIPS;id:')
        /// </summary>
        internal virtual bool FipsCompliant { get { return _fipsCompliant; } }

        /// <summary>
        /// Constructor for an identity object
        /// </summary>
        public Identity()
        {
        }
        /// <summary>
        /// Identity constructor that specifies if encryption/decryption should use FIPS
        /// </summary>
        /// <param name="fipsCompliant"></param>
        public Identity(bool fipsCompliant)
        {
            _fipsCompliant = fipsCompliant;
        }
        /// <summary>
        /// Identity constructor that specifies the username password and domain.
        /// </summary>
        /// <param name="user"></param>
        /// <param name="pwd"></param>
        /// <param name="domain"></param>
        public Identity(string user, string pwd, string domain)
            : this(user, pwd, domain, false)
        { }

        /// <summary>
        /// Identity constructor that specifies the username password and domain and fipsCompliant.
        /// </summary>
        /// <param name="user"></param>
        /// <param name="pwd"></param>
        /// <param name="domain"></param>
        /// <param name="fipsCompliant"></param>
        public Identity(string user, string pwd, string domain, bool fipsCompliant)
        {
            UserName = user;
            Password = pwd;
            Domain = domain;
            _fipsCompliant = fipsCompliant;
        }
        #region Public Class Methods
        /// <summary>
        /// Instance method to return the serialized identity data using the default encryption. 
        /// Call the Converter.ToIdentity(string) to get a new Identity object instance that
        /// is equivalent to this to identity object.
        /// </summary>
        /// <returns>serialized identity object data</returns>
        public override string ToString()
        {
            return Converter.FromIdentity(this);
        }

        /// <summary>
        /// Static method to return an instance of the identity object from the string
        /// serialized version of the Identity object.
        /// </summary>
        /// <param name="identity">The string serialization of the identity object using the default encryption. 
        /// It may not correctly decrypt string Identity objects encrypted by other Identity implementations</param>
        /// <returns>An instance of an Identity object</returns>
        public static Identity FromString(string identity)
        {
            return Converter.ToIdentity(identity);
        }

        /// <summary>
        /// Checks if an identity object is null, empty or otherwise missing credentials.
        /// </summary>
        /// <param name="identity">Identity object to check.</param>
        /// <returns>
        /// whether the identity is null or empty.
        /// </returns>
        public static bool IsNullOrEmpty(Identity identity)
        {
            return (identity == null || String.IsNullOrEmpty(identity.ToString()) || String.IsNullOrEmpty(identity.UserName));
        }
        #endregion
    }
}
