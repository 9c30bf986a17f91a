using System;
using System.Security.Cryptography;
using System.Text;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Protects the passwords of saved connections for the current user.
    /// </summary>
    internal static class EncryptionHelper
    {
        internal static byte[] Encrypt(string plainText)
        {
            byte[] data = Encoding.UTF8.GetBytes(plainText);
            return ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser);
        }

        internal static string Decrypt(byte[] cipherData)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(cipherData, null, DataProtectionScope.CurrentUser));
        }
    }
}
