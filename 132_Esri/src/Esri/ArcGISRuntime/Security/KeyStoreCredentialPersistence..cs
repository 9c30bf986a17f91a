using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Security;
using Android.Security.Keystore;
using Esri.ArcGISRuntime.Internal;
using Java.Math;
using Java.Security;
using Java.Security.Spec;
using Java.Util;
using Javax.Crypto;
using Javax.Crypto.Spec;
using Javax.Security.Auth.X500;
using System.Linq;
using Environment = System.Environment;
using Trace = System.Diagnostics.Trace;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// A protected store for Android that saves and loads credentials using SharedPreferences data and the AndroidKeyStore available on Android.
    /// </summary>
    public sealed class KeyStoreCredentialPersistence : CredentialPersistence
    {
        /// <summary>
        /// Serializes every read and write of the preferences file within this instance; separate
        /// instances that share the same SecureName do not share this lock.
        /// </summary>
        private readonly object _lock = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyStoreCredentialPersistence"/> class with an optional persistance name.
        /// </summary>
        /// <param name="persistenceId">The identifier used by developers to create multiple instances of this class.</param>
        public KeyStoreCredentialPersistence(string persistenceId = null)
        {
            // Null or empty selects the default store name, so every instance built without an id
            // shares one preferences file and one KeyStore alias.
            PersistenceId = persistenceId;
        }

        /// <summary>
        /// Gets the identifier used by developers to create multiple instances of this class.
        /// </summary>
        /// <returns>The String identifier.</returns>
        public string PersistenceId { get; }

        /// <summary>
        /// Gets the secure name used when writing data locally.
        /// </summary>
        private string SecureName =>
            string.IsNullOrEmpty(PersistenceId)
                ? Application.Context.PackageName + ".arcgisruntime"
                : Application.Context.PackageName + ".arcgisruntime" + "." + PersistenceId;

        /// <summary>
        /// Adds a credential to the persistence layer.
        /// </summary>
        /// <param name="credential">The credential to be added to the persistence layer.</param>
        protected internal override void Add(Credential credential)
        {
            AddOrUpdate(credential);
        }

        /// <summary>
        /// Updates a credential in the persistence layer.
        /// </summary>
        /// <param name="credential">The credential to be updated in the persistence layer.</param>
        protected internal override void Update(Credential credential)
        {
            AddOrUpdate(credential);
        }

        private void AddOrUpdate(Credential credential)
        {
            // The service URI string is the preference key, so a second credential for the same
            // URI overwrites the first rather than adding a duplicate.
            string key = credential.ServiceUri.ToString();

            // Failures here are only traced and never rethrown, so a caller cannot tell that the
            // credential was not stored.
            try
            {
                byte[] serializedCredential = Serialize(credential);

                AndroidKeyStore keyStore = new AndroidKeyStore(Application.Context, SecureName);
                // The stored value is Base64 of a 12-byte IV followed by the GCM cipher text, and
                // Decrypt depends on that layout.
                string encryptedCredential = Convert.ToBase64String(keyStore.Encrypt(serializedCredential, SecureName));

                // Encryption runs outside the lock, so the secret key on pre-23 devices can be
                // created by two concurrent callers, and whichever commits last is the key that
                // stays in preferences.
                lock (_lock)
                {
                    SharedPreferences sharedPreferences = new SharedPreferences(Application.Context, SecureName);
                    sharedPreferences.PutString(key, encryptedCredential);
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(string.Format("There was an error adding a credential for \"{0}\".{1}Exception: {2}", key, Environment.NewLine, exception));
            }
        }

        /// <summary>
        /// Removes a credential from the persistence layer.
        /// </summary>
        /// <param name="credential">The credential to be removed from the persistence layer.</param>
        protected internal override void Remove(Credential credential)
        {
            string key = credential.ServiceUri.ToString();

            try
            {
                lock (_lock)
                {
                    SharedPreferences sharedPreferences = new SharedPreferences(Application.Context, SecureName);
                    sharedPreferences.Remove(key);
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(string.Format("There was an error removing the credential for \"{0}\".{1}Exception: {2}", key, Environment.NewLine, exception));
            }
        }

        /// <summary>
        /// Gets all the credentials from the persistence layer.
        /// </summary>
        /// <returns>Returns a collection of elements available to an iterator.</returns>
        protected internal override IEnumerable<Credential> GetCredentials()
        {
            try
            {
                lock (_lock)
                {
                    List<Credential> credentials = new List<Credential>();

                    SharedPreferences sharedPreferences = new SharedPreferences(Application.Context, SecureName);
                    AndroidKeyStore keyStore = new AndroidKeyStore(Application.Context, SecureName);

                    // Only string entries are returned, and the wrapped secret key sits in this
                    // same file under SecretKeyAlias, so it has to be skipped below.
                    foreach (KeyValuePair<string, string> pair in sharedPreferences.GetAll())
                    {
                        // Ignore the automatically created Secret Key.
                        if (pair.Key == AndroidKeyStore.SecretKeyAlias)
                        {
                            continue;
                        }

                        // A value that fails to decode or decrypt is skipped, so one bad entry
                        // does not hide the other credentials.
                        try
                        {
                            byte[] bytes = Convert.FromBase64String(pair.Value);

                            Credential credential = Deserialize(keyStore.Decrypt(bytes, SecureName));
                            if (credential != null)
                            {
                                credentials.Add(credential);
                            }
                        }
                        catch (Exception exception)
                        {
                            Trace.WriteLine(string.Format("There was an error deserializing a credential, skipping.{0}Exception: {1}", Environment.NewLine, exception));
                        }
                    }

                    // Returning a materialized list keeps the lazy GetAll enumeration from running
                    // after the lock has been released.
                    return credentials;
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(string.Format("There was an error retrieving all credentials.{0}Exception: {1}", Environment.NewLine, exception));
                return Array.Empty<Credential>();
            }
        }

        /// <summary>
        /// Clears all credentials from the persistence layer.
        /// </summary>
        protected internal override void Clear()
        {
            try
            {
                lock (_lock)
                {
                    SharedPreferences sharedPreferences = new SharedPreferences(Application.Context, SecureName);
                    // The KeyStore entry is deleted only after the preferences commit succeeds, so
                    // a failed clear never leaves stored data whose key is gone.
                    if (sharedPreferences.Clear())
                    {
                        AndroidKeyStore keyStore = new AndroidKeyStore(Application.Context, SecureName);
                        // On pre-23 devices the entry under this alias is the RSA pair, so
                        // deleting it also orphans the wrapped AES key that Clear just removed
                        // from preferences.
                        keyStore.DeleteSecretKey(SecureName);
                    }
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(string.Format("There was an error removing all credentials.{0}Exception: {1}", Environment.NewLine, exception));
            }
        }

        /// <summary>
        /// Represents an Android KeyStore.
        /// </summary>
        private class AndroidKeyStore
        {
            public AndroidKeyStore(Context context, string securePreferencesName)
            {
                _context = context;

                // AndroidKeyStore needs no password, which is why Load is called with null.
                _keyStore = KeyStore.GetInstance(KeyStoreName);

                _keyStore.Load(null);
                _securePreferencesName = securePreferencesName;
            }

            private const string KeyStoreName = "AndroidKeyStore";

            private const string AlgorithmAes = "AES";
            private const string AlgorithmRsa = "RSA";

            private const string CipherTransformation =  /* algorithm/mode/padding */
                "AES/GCM/NoPadding";

            private const string SecretKeyCipherTransformation =  /* algorithm/mode/padding */
                "RSA/ECB/PKCS1Padding";

            public const string SecretKeyAlias = "SecretKey";

            public byte[] Encrypt(byte[] bytes, string keyAlias)
            {
                ISecretKey key = GetSecretKey(keyAlias);
                // A fresh random IV is drawn on every call because GCM must never reuse an IV with
                // the same key.
                byte[] iv = GenerateRandomIv();

                Cipher cipher = CreateCipher(CipherMode.EncryptMode, key, iv);

                byte[] encrypted = cipher.DoFinal(bytes);

                // Note that IV must be explicitly included before the cipher text for decryption.
                byte[] encryptedIncludingIv = new byte[encrypted.Length + iv.Length];
                Buffer.BlockCopy(iv, 0, encryptedIncludingIv, 0, iv.Length);
                Buffer.BlockCopy(encrypted, 0, encryptedIncludingIv, iv.Length, encrypted.Length);

                return encryptedIncludingIv;
            }

            public byte[] Decrypt(byte[] bytes, string keyAlias)
            {
                // Input must be longer than the 12-byte IV, so at least one byte of cipher text or
                // tag follows it; anything shorter throws before any key is looked up.
                if (bytes == null || bytes.Length <= IvLength)
                {
                    throw new InvalidDataException();
                }

                // Separate the IV from the cipher text within the bytes before decrypting.
                byte[] iv = new byte[IvLength];
                Buffer.BlockCopy(bytes, 0, iv, 0, iv.Length);

                ISecretKey key = GetSecretKey(keyAlias);
                Cipher cipher = CreateCipher(CipherMode.DecryptMode, key, iv);

                // Decrypting only the bytes after the IV lets GCM verify its tag, so a tampered
                // value throws here instead of returning bytes.
                return cipher.DoFinal(bytes, iv.Length, bytes.Length - iv.Length);
            }

            private Cipher CreateCipher(CipherMode mode, ISecretKey key, byte[] iv)
            {
                Cipher cipher;
                try
                {
                    /* Try creating a cipher using the initialization vector as a Galois/Counter Mode parameter with a 128-bit tag. */

                    cipher = Cipher.GetInstance(CipherTransformation);
                    // The 128-bit tag length has to be the same for encryption and decryption.
                    cipher.Init(mode, key, new GCMParameterSpec(128, iv));
                }
                catch (InvalidAlgorithmParameterException)
                {
                    /* If the GCM parameter was rejected,
                     * create a standard cipher using the initialization vector as a different parameter. */

                    cipher = Cipher.GetInstance(CipherTransformation);
                    // This fallback is used only when the platform rejects the GCM parameter spec.
                    cipher.Init(mode, key, new IvParameterSpec(iv));
                }
                return cipher;
            }

            private byte[] GenerateRandomIv()
            {
                byte[] iv = new byte[IvLength];
                new SecureRandom().NextBytes(iv);
                return iv;
            }

            public ISecretKey GetSecretKey(string alias)
            {
                SharedPreferences settings = new SharedPreferences(_context, _securePreferencesName);

                string encryptedBase64 = settings.GetString(SecretKeyAlias);
                // A wrapped key already in preferences is always unwrapped with the RSA pair, even
                // on API 23 or later, so data stored by the pre-23 path stays readable.
                if (!NullableHelper.IsNullOrEmpty(encryptedBase64))
                {
                    KeyPair rsaPair = GetAsymmetricKeyPair(alias);

                    byte[] encryptedBytes = Convert.FromBase64String(encryptedBase64);
                    return DecryptSecretKey(encryptedBytes, rsaPair.Private).JavaCast<ISecretKey>();
                }

                // On API 23 and later the AES key is generated and kept inside the KeyStore under
                // the same alias.
                if (SupportsSymmetricKey)
                {
                    return GetSymmetricKey(alias);
                }

                /* Since the Android KeyStore doesn't support symmetric keys (AES), we'll instead 
                 * generate a public-private keypair (RSA) inside the KeyStore and use it to encrypt
                 * and decrypt a symmetric key on-the-fly. The key won't ever be accessible in memory. */

                KeyPair keyPair = GetAsymmetricKeyPair(alias);

                // This AES key is created by the software provider, so it exists in app memory and
                // is stored only in its RSA-wrapped form.
                ISecretKey secretKey = KeyGenerator.GetInstance(AlgorithmAes).GenerateKey();
                if (secretKey == null)
                {
                    throw new Exception("Failed to create secret key.");
                }

                byte[] bytes = EncryptSecretKey(secretKey, keyPair.Public);
                string base64 = Convert.ToBase64String(bytes);

                // If this commit fails the key is still returned, so data encrypted with it cannot
                // be decrypted on a later run.
                settings.PutString(SecretKeyAlias, base64);

                return secretKey;
            }

            private ISecretKey GetSymmetricKey(string alias)
            {
                // Check if a symmetric key exists in the KeyStore that is mapped to this alias.
                ISecretKey key = _keyStore.GetKey(alias, null)
                    ?.JavaCast<ISecretKey>();

                if (key != null)
                {
                    return key;
                }

                // Generate a symmetric AES key in the KeyStore.
                KeyGenerator keyGenerator = KeyGenerator.GetInstance(AlgorithmAes, KeyStoreName);

                KeyGenParameterSpec keyGenParameterSpec = new KeyGenParameterSpec.Builder(alias, KeyStorePurpose.Encrypt | KeyStorePurpose.Decrypt)
                    .SetBlockModes(BlockModeGcm)
                    .SetEncryptionPaddings(EncryptionPaddingNone)
                    .SetRandomizedEncryptionRequired(false)
                    .Build();

                keyGenerator.Init(keyGenParameterSpec);
                return keyGenerator.GenerateKey();
            }

            private KeyPair GetAsymmetricKeyPair(string alias)
            {
                // Check if a public-private keypair exists in the KeyStore that is mapped to this alias.
                IPrivateKey privateKey = _keyStore.GetKey(alias, null)
                    ?.JavaCast<IPrivateKey>();

                if (privateKey != null)
                {
                    // On pre-23 devices the public key comes from the self-signed certificate that
                    // was created together with the pair.
                    return new KeyPair(_keyStore.GetCertificate(alias)?.PublicKey, privateKey);
                }

                /* Temporarily use the US English locale while generating the keypair. */
                Locale defaultLocale = Locale.Default;
                try
                {
                    // Key pair generation is run under the US locale, and the caller's locale is
                    // always restored in the finally block.
                    Locale.Default = Locale.Us;

                    Calendar startDate = Calendar.Instance;
                    Calendar endDate = Calendar.Instance;

                    const int YearsRange = 20;
                    // The certificate is valid from now until 20 years from now.
                    endDate.Add(CalendarField.Year, YearsRange);

                    // Generate a public-private keypair in the KeyStore and map it to this alias.
                    KeyPairGeneratorSpec keyPairSpec = new KeyPairGeneratorSpec.Builder(_context)
                        .SetAlias(alias)
                        .SetSubject(new X500Principal("CN=" + alias + " CA Certificate"))
                        .SetSerialNumber(BigInteger.Ten)
                        .SetStartDate(startDate.Time)
                        .SetEndDate(endDate.Time)
                        .Build();

                    KeyPairGenerator keyPairGenerator = KeyPairGenerator.GetInstance(AlgorithmRsa, KeyStoreName);
                    keyPairGenerator.Initialize(keyPairSpec);
                    return keyPairGenerator.GenerateKeyPair();
                }
                finally
                {
                    Locale.Default = defaultLocale;
                }
            }

            private byte[] EncryptSecretKey(IKey secretKey, IKey publicKey)
            {
                Cipher cipher = Cipher.GetInstance(SecretKeyCipherTransformation);
                cipher.Init(CipherMode.WrapMode, publicKey);

                return cipher.Wrap(secretKey) ?? throw new Exception("Failed to encrypt secret key.");
            }

            private IKey DecryptSecretKey(byte[] bytes, IKey privateKey)
            {
                Cipher cipher = Cipher.GetInstance(SecretKeyCipherTransformation);
                cipher.Init(CipherMode.UnwrapMode, privateKey);

                return cipher.Unwrap(bytes, AlgorithmAes, KeyType.SecretKey) ??
                       throw new Exception("Failed to decrypt secret key.");
            }

            public void DeleteSecretKey(string alias)
            {
                if (_keyStore.GetKey(alias, null) != null)
                {
                    _keyStore.DeleteEntry(alias);
                }
            }

            /// <summary>
            /// API 23 is the first level where AndroidKeyStore can generate AES keys.
            /// </summary>
            public bool SupportsSymmetricKey => (int)Build.VERSION.SdkInt >= 23;

            #region Constants and Fields

            /// <summary>
            /// 12 bytes is the GCM IV size; Encrypt writes it and Decrypt reads it, so changing it
            /// breaks every value already stored.
            /// </summary>
            private const int IvLength = 12;
            private const string EncryptionPaddingNone = "NoPadding";
            private const string BlockModeGcm = "GCM";

            private readonly Context _context;
            private readonly KeyStore _keyStore;
            private readonly string _securePreferencesName;

            #endregion Constants and Fields
        }

        /// <summary>
        /// Represents shared preferences stored by the Android platform.
        /// </summary>
        private class SharedPreferences
        {
            public SharedPreferences(Context context, string name)
            {
                _context = context;
                _name = name;
            }

            private ISharedPreferences GetSharedPreferences() =>
                _context.GetSharedPreferences(_name, FileCreationMode.Private) ??
                    throw new FileNotFoundException("Failed to open shared preferences file.");

            public bool PutString(string key, string value) =>
                GetSharedPreferences().Edit().PutString(key, value).Commit();

            public string GetString(string key) =>
                GetSharedPreferences().GetString(key, null);

            public IEnumerable<KeyValuePair<string, string>> GetAll()
            {
                IDictionary<string, object> all = GetSharedPreferences().All;
                if (all == null)
                {
                    yield break;
                }

                foreach (KeyValuePair<string, object> pair in all)
                {
                    if (pair.Value is string stringValue)
                    {
                        yield return new KeyValuePair<string, string>(pair.Key, stringValue);
                    }
                }
            }

            public bool Remove(string key) =>
                GetSharedPreferences().Edit().Remove(key).Commit();

            public bool Clear() =>
                GetSharedPreferences().Edit().Clear().Commit();

            #region Constants and Fields

            private readonly Context _context;
            private readonly string _name;

            #endregion Constants and Fields
        }
    }
}
