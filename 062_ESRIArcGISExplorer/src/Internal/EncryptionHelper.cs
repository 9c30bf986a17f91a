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
            // The protected bytes are kept as base64 text, so callers can store them as text.
            return Encoding.UTF8.GetBytes(Convert.ToBase64String(ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser)));
        }

        internal static string Decrypt(byte[] cipherData)
        {
            byte[] protectedData = Convert.FromBase64String(Encoding.UTF8.GetString(cipherData));
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(protectedData, null, DataProtectionScope.CurrentUser));
        }
    }
}
