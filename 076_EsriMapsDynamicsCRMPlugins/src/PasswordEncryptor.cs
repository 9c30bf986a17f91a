/*
 * Encrypts a password attribute on portal connection records before they are stored and decrypts
 * it when they are read back. Both directions hash the class key with MD5 to form a TripleDES key
 * and use ECB mode with PKCS7 padding. The key, hashing flag, mode and padding must therefore
 * match on both sides for a value to round-trip. The ciphertext is kept as Base64 text in the same
 * attribute it replaces.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System;
    using System.Security.Cryptography;
    using System.Text;
    using CrmSchema;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Query;

    public abstract class PasswordEncryptor : LocalizablePlugin {
        /// <summary>
        /// Every encrypt and decrypt call uses this key, so changing it leaves previously stored
        /// passwords unreadable.
        /// </summary>
        private const string PasswordEncryptionKey = "<password-encryption-key>";

        internal PasswordEncryptor(System.Type childClassName)
            : base(childClassName)
        { }

        /// <summary>
        /// The password is turned into UTF-8 bytes, encrypted with TripleDES, and returned as
        /// Base64.
        /// </summary>
        private static string Encrypt(string toEncrypt, string key, bool useHashing) {
            byte[] keyArray;
            var toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
            // If hashing use get hashcode regards to your key
            if (useHashing) {
                using(var hashmd5 = new MD5CryptoServiceProvider()) {
                keyArray = Encoding.UTF8.GetBytes(key);

                // MD5 always yields 16 bytes, a valid TripleDES key length, whatever the length of
                // the key text. Without hashing, the UTF-8 key must itself be 16 or 24 bytes, or
                // setting Key throws.
                keyArray = hashmd5.ComputeHash(keyArray);

                hashmd5.Clear();
                }
            } else
                // Otherwise, just use the plain-text value of the key
                keyArray = Encoding.UTF8.GetBytes(key);

            //set the secret key for the tripleDES algorithm
            using(var tdes = new TripleDESCryptoServiceProvider()) {
            tdes.Key = keyArray;

            // mode of operation. there are other 4 modes.
            // We choose ECB (Electronic code Book)
            tdes.Mode = CipherMode.ECB;

            // padding mode (if any extra byte added)
            tdes.Padding = PaddingMode.PKCS7;

            //perform the encryption
            using(ICryptoTransform cTransform = tdes.CreateEncryptor()) {
                // PKCS7 pads to the 8-byte block size: a 5-byte password gives 8 bytes of
                // ciphertext (12 Base64 characters), and an 8-byte password gives 16 bytes.
                var resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0,
                                                                toEncryptArray.Length);
                tdes.Clear();
                //Return the encrypted data into base-64 string
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
            }
        }

        private static string Decrypt(string toDecrypt, string key, bool useHashing) {
            byte[] keyArray;
            // Input that is not Base64 throws FormatException before any decryption is attempted.
            var toEncryptArray = Convert.FromBase64String(toDecrypt);
            if (useHashing) {
                using(var hashmd5 = new MD5CryptoServiceProvider()) {

                keyArray = Encoding.UTF8.GetBytes(key);

                keyArray = hashmd5.ComputeHash(keyArray);

                hashmd5.Clear();
                }
            } else
                keyArray = Encoding.UTF8.GetBytes(key);

            using(var tdes = new TripleDESCryptoServiceProvider()) {
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            using(ICryptoTransform cTransform = tdes.CreateDecryptor()) {
                // Ciphertext made with a different key normally fails the PKCS7 padding check here
                // and throws CryptographicException.
                var resultArray = cTransform.TransformFinalBlock(
                                     toEncryptArray, 0, toEncryptArray.Length);
                tdes.Clear();

                // return the decrypted binary as a UTF-8 encoded string
                return Encoding.UTF8.GetString(resultArray);
            }
            }
        }

        /// <summary>
        /// Lets other plugin code read a stored password with the same key and hashing that the
        /// instance Encrypt uses.
        /// </summary>
        internal static string Decrypt(string secret) {
            return Decrypt(secret, PasswordEncryptionKey, true);
        }

        /// <summary>
        /// The attribute is skipped when it is absent or null, so a target without a new password
        /// is left unchanged. A non-string value throws on the cast.
        /// </summary>
        protected void Encrypt(LocalPluginContext localContext, Entity target, string attributeName) {
            if (target.Attributes.ContainsKey(attributeName) && target.Attributes[attributeName] != null) {
                var password = (string)target.Attributes[attributeName];

                target.Attributes[attributeName] = Encrypt(password, PasswordEncryptionKey, true);
            }
        }

        /// <summary>
        /// Replaces the Base64 value on the entity in place with its decrypted text whenever the
        /// attribute key is present.
        /// </summary>
        protected void Decrypt(LocalPluginContext localContext, Entity target, string attributeName) {
            if (target.Attributes.ContainsKey(attributeName)) {
                var password = (string)target.Attributes[attributeName];

                target.Attributes[attributeName] = Decrypt(password, PasswordEncryptionKey, true);
            }
        }
    }
}
