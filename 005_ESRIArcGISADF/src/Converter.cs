/*
 * Converts images to GDI+ bitmaps from URLs, server paths, files, streams and byte arrays, and
 * back to bytes. It also turns Identity objects into encrypted strings and back. Image loads first
 * resolve the path against the current HttpContext, or one stored in the "MapDrawContext" thread
 * data slot, then download or read it and pass the result through GetImageWithValidPixelFormat.
 * FromIdentity joins user, password and domain with tabs and encrypts them with TripleDES, keyed
 * by an MD5 or a truncated SHA1 hash of the table encoding of SecurityKey; the FIPS form carries
 * Identity.FIPS_PREFIX. ToIdentity reverses either form and falls back to legacy table-plus-cipher
 * decoding when decryption yields nothing or throws, while ADFCrypto keeps its tables and last
 * strings in static fields shared by all callers.
 */
using System;
using System.Net;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Text;
using System.Security.Cryptography;
namespace ESRI.ArcGIS.ADF
{
    /// <summary>
    /// Class that facilitates converting images and identities to and from other representations.
    /// </summary>
    [Serializable]
    public class Converter
    {
        /// <summary>
        /// Saves img into an in-memory stream in the given format and returns the bytes; any
        /// exception from Save is swallowed, so a failed conversion returns null rather than
        /// throwing.
        /// </summary>
        public static byte[] ToByteArray(System.Drawing.Image img, ImageFormat format)
        {
            MemoryStream ms = new MemoryStream();
            byte[] rt = null;
            try
            {
                img.Save(ms, format);
                rt = ms.ToArray();
            }
            catch { }
            finally
            {
                if (ms != null)
                    ms.Close();
            }
            return rt;
        }

        public static Bitmap ToImage(Uri imageUri)
        {
            // Uses the absolute form of the Uri, so a web address reaches the string overload with
            // its scheme and takes the download branch there.
            return ToImage(imageUri.AbsoluteUri);
        }
        public static Bitmap ToImage(string imageUrl)
        {
            WebException exception;
            // No credentials are sent, and the WebException out value is discarded, so a failed
            // download shows up only as a null bitmap.
            return ToImage(imageUrl, null, out exception);
        }
        /// <summary>
        /// Resolves url to something loadable, then downloads it with optional credentials or reads
        /// it from disk. A WebException during download comes back through exception with a null
        /// bitmap; other failures, such as a missing file or data that is not an image, propagate
        /// to the caller.
        /// </summary>
        public static Bitmap ToImage(string url, Identity identity, out WebException exception)
        {
            exception = null;
            Bitmap bmp = null;
            string path = url;
            // Only relative addresses that carry a query string are made absolute, so they are
            // fetched through the web server instead of being mapped to a disk path, where the
            // query string would not resolve.
            if ((!path.StartsWith("http") && path.Contains("?")))
            {
                System.Web.HttpContext ctx = HttpContext.Current;
                if (ctx == null)
                    ctx = System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot("MapDrawContext")) as System.Web.HttpContext;
                if (ctx != null && ctx.Server != null)
                {
                    if (path.StartsWith("~"))
                    {
                        // Example: "~/img.ashx?id=1" with ApplicationPath "/app" becomes
                        // "/app/img.ashx?id=1"; Replace swaps every "~" in the string, not only
                        // the leading one.
                        path = path.Replace("~", ctx.Request.ApplicationPath);
                    }
                    if (!path.StartsWith("/"))
                    {
                        path = "/" + path;
                    }
                    path = string.Format("{0}{1}", ctx.Request.Url.GetLeftPart(UriPartial.Authority), path);
                }
            }
            // Decides whether MapPath is needed: site-relative "/..." paths and non-rooted names
            // are mapped to physical paths, while drive paths such as "C:\a.png" and http(s) URLs
            // are left as they are.
            bool rooted = Path.IsPathRooted(path);
            bool checkServerPath = (!rooted);
            if (rooted && path.StartsWith("/"))
                checkServerPath = true;
            else if (path.StartsWith("http"))
                checkServerPath = false;
            if (checkServerPath)
            {
                try
                {
                    if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Server != null)
                    {
                        // Any MapPath failure is swallowed by the catch below, and the path is
                        // then used exactly as given.
                        path = System.Web.HttpContext.Current.Server.MapPath(path);
                    }
                    else
                    {
                        // Same thread-slot fallback as above, for calls made where
                        // HttpContext.Current is null.
                        System.Web.HttpContext ctx = System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot("MapDrawContext")) as System.Web.HttpContext;
                        if (ctx != null && ctx.Server != null)
                        {
                            path = ctx.Server.MapPath(path);
                        }
                    }
                }
                catch { }
            }
            if (path.StartsWith("http"))
            {
                System.Net.WebClient web = new System.Net.WebClient();
                if (identity != null)
                {
                    // The Identity supplies user, password and domain for the server's
                    // authentication of the download.
                    web.Credentials = new NetworkCredential(identity.UserName, identity.Password, identity.Domain);
                }
                Stream strm = null;
                try
                {
                    // The whole response is buffered in memory before decoding; a response that is
                    // not an image makes the Bitmap constructor throw an exception that is not
                    // caught here.
                    bmp = new Bitmap(new MemoryStream(web.DownloadData(path)));
                    // For the listed pixel formats this disposes the downloaded bitmap and returns
                    // a converted copy.
                    bmp = GetImageWithValidPixelFormat(bmp);                    
                }
                catch (WebException e)
                {
                    // Only WebException is caught; bmp stays null and the caller reads the failure
                    // from exception.
                    exception = e;
                }
                finally
                {
                    if (strm != null) strm.Close();
                }
            }
            else
            {                
                // Reads the mapped or given disk path; a missing file throws FileNotFoundException
                // out of this method.
                bmp = Image.FromFile(path) as System.Drawing.Bitmap;
                bmp = GetImageWithValidPixelFormat(bmp);                
            }
            return bmp;
        }

        public static Bitmap ToImage(Stream stream)
        {
            // An unconverted bitmap still decodes from stream, so under GDI+ rules the caller must
            // keep the stream open for the bitmap's lifetime.
            return GetImageWithValidPixelFormat(new Bitmap(stream));
        }

        /// <summary>
        /// The bytes are passed straight to Bitmap as image file data, with no base64 decoding; any
        /// failure, including a null array, yields null.
        /// </summary>
        public static Bitmap ToImage(byte[] base64EncodedBytes)
        {
            Bitmap result = null;
            try
            {
                result = new Bitmap(new MemoryStream(base64EncodedBytes, 0, base64EncodedBytes.Length));
                result = GetImageWithValidPixelFormat(result);               
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Returns bmp unchanged unless its pixel format is indexed or one of the other listed
        /// formats; then it returns a new Bitmap copied from it and disposes the input, so callers
        /// must use only the returned object afterwards.
        /// </summary>
        private static Bitmap GetImageWithValidPixelFormat(Bitmap bmp)
        {
            if (bmp.PixelFormat == PixelFormat.Format1bppIndexed || 
                bmp.PixelFormat == PixelFormat.Format4bppIndexed || 
                bmp.PixelFormat == PixelFormat.Format8bppIndexed || 
                bmp.PixelFormat == PixelFormat.Undefined || 
                bmp.PixelFormat == PixelFormat.DontCare || 
                bmp.PixelFormat == PixelFormat.Format16bppArgb1555 || 
                bmp.PixelFormat == PixelFormat.Format16bppGrayScale)
            {
                //Indexed image format is not free and we want to return a non-indexed image.
                //Convert it to non-indexed image.
                Bitmap newBitmap = new Bitmap(bmp);
                // Without this copy step, the new bitmap could report a different DPI than the
                // source, so a 300 dpi image would no longer report 300 for HorizontalResolution.
                if (bmp.HorizontalResolution > 0 && bmp.VerticalResolution > 0)
                {
                    //Set resolution only when it is valid.
                    if (newBitmap.HorizontalResolution != bmp.HorizontalResolution || 
                        newBitmap.VerticalResolution != bmp.VerticalResolution)
                    {
                        newBitmap.SetResolution(bmp.HorizontalResolution, bmp.VerticalResolution);
                    }
                }
                // Releases the source's GDI+ resources; any other reference the caller holds to
                // the original bitmap is unusable after this.
                bmp.Dispose();
                bmp = null;                
                return newBitmap;
            }
            return bmp;

        }

        /// <summary>
        /// Turns a string from FromIdentity back into an Identity. The prefix selects FIPS
        /// decryption of the remainder; otherwise MD5-keyed decryption is used. An empty result or
        /// an exception sends the raw string to legacy decoding. Null or empty input gives an
        /// Identity with three empty strings and no FIPS flag.
        /// </summary>
        public static Identity ToIdentity(string login)
        {
            if (String.IsNullOrEmpty(login))
            {                
                return new Identity(String.Empty, String.Empty, String.Empty);
            }
            Identity identity = null;            
            try
            {
                string decrUnifiedString;
                bool fipsCompliant = false;
                if (login.StartsWith(Identity.FIPS_PREFIX))
                {
                    // Remove strips the prefix, so only the base64 text after "type:FIPS;id:" is
                    // decrypted.
                    decrUnifiedString = ADFCrypto.FIPSDecrypt(login.Remove(0, Identity.FIPS_PREFIX.Length));
                    fipsCompliant = true;
                }
                else
                {
                    decrUnifiedString = ADFCrypto.MD5Decrypt(login);
                }

                // Both decryptors report every failure (bad base64, wrong key, bad padding) as an
                // empty string, so empty here means the string is not in this format. A real
                // identity with empty fields still decrypts to "\t\t", not to empty.
                if (string.IsNullOrEmpty(decrUnifiedString)) return ToESRIEncryptedIdentity(login);
                // The FIPS flag is kept so that ToString re-encrypts in the same format the string
                // arrived in.
                identity = new Identity(fipsCompliant);
                string[] info = decrUnifiedString.Split('\t');

                string pwd = "", usr = "", domain = "";
                // Fewer than three tab-separated fields leaves all three values empty, and fields
                // past the third are ignored; a value that itself contains a tab shifts the fields
                // after it.
                if (info.Length > 2)
                {
                    usr = info[0];
                    pwd = info[1];
                    domain = info[2];
                }
                identity.UserName = usr;
                identity.Password = pwd;
                identity.Domain = domain;
            }
            catch
            {
                // Any exception during decryption or parsing falls back to legacy decoding of the
                // untouched input string.
                identity = ToESRIEncryptedIdentity(login);
            }
            return identity;            
        }

        /// <summary>
        /// Decrypts an identity encoded the legacy way, so older identity strings remain readable.
        /// </summary>
        /// <param name="login">Identity string encoded with the legacy character table and password cipher</param>
        /// <returns>the identity of the login</returns>
        private static Identity ToESRIEncryptedIdentity(string login)
        {
            if (String.IsNullOrEmpty(login))
                return new Identity(String.Empty, String.Empty, String.Empty);

            Identity identity = null;
            try
            {
                // decode the unified string stored in querystring
                login = ADFCrypto.urlDecode(login);
                // Created without the FIPS flag, so re-serializing a legacy identity produces the
                // MD5-keyed form, not the legacy one.
                identity = new Identity();
                // After table decoding, the legacy layout is user, enciphered password and domain
                // separated by tabs; only the password goes through ADFCrypto.Decrypt.
                string[] info = login.Split('\t');

                string pwd = "", usr = "", domain = "";
                if (info.Length > 2)
                {
                    usr = info[0];
                    pwd = ADFCrypto.Decrypt(info[1]);
                    domain = info[2];
                }
                identity.UserName = usr;
                identity.Password = pwd;
                identity.Domain = domain;
            }
            catch { }
            // Exceptions are swallowed; one raised after the Identity was created returns it with
            // null fields instead of empty strings.
            return identity;
        }

        /// <summary>
        /// Serializes as "user\tpassword\tdomain" and encrypts according to the identity's FIPS
        /// flag, producing a string that ToIdentity reverses. Null fields format as empty text; a
        /// null identity throws NullReferenceException.
        /// </summary>
        public static string FromIdentity(Identity identity)
        {
            string toEncrypt = String.Format("{0}\t{1}\t{2}", identity.UserName, identity.Password, identity.Domain);
            
            if (identity.FipsCompliant)
            {
                toEncrypt = ADFCrypto.FIPSEncrypt(toEncrypt);
                // Base64 output contains no ':' or ';', so MD5-form strings can never start with
                // this prefix, and ToIdentity can tell the two formats apart.
                toEncrypt = Identity.FIPS_PREFIX + toEncrypt;
            }
            else
            {
                // A failure returns an empty string, which ToIdentity turns back into an identity
                // with three empty values.
                toEncrypt = ADFCrypto.MD5Encrypt(toEncrypt);
            }
            
            return toEncrypt;
        }

        #region Private Classes

        /// <summary>
        /// This Class is used to Decrypt legacy ADF logins.
        /// </summary>
        private class ADFCrypto
        {

            #region Private Class Variables

            /// <summary>
            /// Row table: urlEncode emits the entry at (char code % 17), and urlDecode recovers
            /// that index with IndexOf.
            /// </summary>
            private static string m_EncipherRow = "LKJHASDFGPOIUYQWE";

            /// <summary>
            /// Column table, indexed by (char code / 17); with 17 entries, together with the row
            /// table it covers character codes 0 to 288.
            /// </summary>
            private static string m_EncipherCol = "ZXCVBNMRTEWQPKIHY";

            /// <summary>
            /// Last string given to EncryptString or urlEncode; urlEncode encodes it when called
            /// with null.
            /// </summary>
            private static string m_EncryptStr = null;

            /// <summary>
            /// Fallback input for urlDecode(null); urlEncode also stores its output here, so
            /// urlDecode(null) right after urlEncode(x) returns x.
            /// </summary>
            private static string m_DecryptStr = null;

            private static int m_encrypt_length = 0;

            private static int m_decrypt_length = 0;
            #endregion

            #region Private Functions

            /// <summary>
            /// Replaces the row table for every caller. Because all TripleDES keys here derive from
            /// urlEncode(SecurityKey), strings encrypted before the change no longer decrypt after
            /// it.
            /// </summary>
            public static void setEncipherRow(string encipherRow)
            {
                m_EncipherRow = encipherRow;
            }

            public static void setEncipherColumn(string encipherCol)
            {
                m_EncipherCol = encipherCol;
            }

            public static string EncryptString
            {
                get
                {
                    return m_EncryptStr;
                }
                set
                {
                    // Null is ignored, leaving the previous string and its length in place.
                    if (value != null)
                    {
                        m_EncryptStr = value;
                        m_encrypt_length = m_EncryptStr.Length;
                    }
                }
            }

            public static string DecryptString
            {
                get
                {
                    return m_DecryptStr;
                }
                set
                {
                    if (value != null)
                    {
                        m_DecryptStr = value;
                        m_decrypt_length = m_DecryptStr.Length;
                    }
                }
            }

            /// <summary>
            /// Encodes each character as a row character followed by a column character, doubling
            /// the length. Example: 'A' (65) uses row index 65 % 17 = 14 and column index 65 / 17 =
            /// 3. Null input reuses m_EncryptStr, or encodes nothing if that is also null.
            /// </summary>
            public static string urlEncode(string Encryptstring)
            {
                string encStr = Encryptstring ?? m_EncryptStr;
                int encLen = encStr == null ? 0 : encStr.Length;
                if (Encryptstring != null)
                {
                    m_EncryptStr = Encryptstring;
                    m_encrypt_length = m_EncryptStr.Length;

                }

                int i, iNextCharOffset, iColIndex;
                char ch;
                StringBuilder halfBuf = new StringBuilder();
                try
                {
                    for (i = 0; i < encLen; i++)
                    {
                        // Check each character of m_EncryptStr.
                        ch = encStr[i];

                        // Encrypt the character of m_EncryptStr.
                        // Use 17 as the offset.
                        iNextCharOffset = ch % 17;

                        // A character code of 289 or more gives a column index past the 17-entry
                        // table, and the resulting exception reaches the catch below.
                        iColIndex = ch / 17;

                        // Save the value in the buffer.
                        halfBuf.Append(m_EncipherRow[iNextCharOffset]);
                        halfBuf.Append(m_EncipherCol[iColIndex]);
                    }
                }
                catch (Exception ex)
                {
                    // Returns null rather than partial output, and m_DecryptStr keeps its previous
                    // value.
                    Console.WriteLine(ex.StackTrace);
                    return null;
                }

                m_DecryptStr = halfBuf.ToString();

                return halfBuf.ToString();

            }

            /// <summary>
            /// Reverses urlEncode pair by pair: for 'A', column index 3 and row index 14 give 3 *
            /// 17 + 14 = 65. An odd-length input loses its last character, because pairs are read
            /// at (i - 1, i) for odd i only.
            /// </summary>
            public static string urlDecode(string Decryptstring)
            {
                string decStr = Decryptstring ?? m_DecryptStr;
                int decLen = decStr == null ? 0 : decStr.Length;
                if (Decryptstring != null)
                {
                    m_DecryptStr = Decryptstring;
                    m_decrypt_length = m_DecryptStr.Length;
                }

                int i, iPrecharIndex, iOffsetIndex;
                char ch, ch1;

                StringBuilder halfBuf = new StringBuilder();
                try
                {
                    // Check each pair of m_DecryptStr.
                    for (i = 1; i < decLen; i += 2)
                    {
                        ch = decStr[i - 1];
                        ch1 = decStr[i];

                        // Find back the indexes.
                        iPrecharIndex = m_EncipherRow.IndexOf(ch);
                        iOffsetIndex = m_EncipherCol.IndexOf(ch1) * 17 + iPrecharIndex;


                        // Restore the character.
                        halfBuf.Append((char)(iOffsetIndex));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.StackTrace);
                    return null;
                }

                return halfBuf.ToString();
            }

            #endregion


            #region super-hash crypto impl

            /// <summary>
            /// Applies three reversible mixing passes to the character codes: forward, then
            /// backward, then forward. Each step XORs a code with an already-mixed neighbour and a
            /// key-scaled byte of that neighbour. Output length equals input length; empty input
            /// returns empty, and null throws.
            /// </summary>
            private static string adfEncode(string s, int key, bool salt)
            {
                int i;
                StringBuilder sBuilder = new StringBuilder();

                int len = s.Length;
                int[] ss = new int[s.Length];


                // Initialization according to hash key.
                int key_2 = 11 + key % 233;
                int key_3 = 7 + key % 239;
                int key_4 = 5 + key % 241;

                for (i = 0; i < len; i++)
                {
                    ss[i] = (int)s[i];
                }

                // first
                for (i = 1; i < len; i += 1)
                {
                    // Uses ss[i - 1] after this same pass has mixed it, which is why adfDecode
                    // runs this pass from the end: there ss[i - 1] still holds the mixed value the
                    // encoder used.
                    ss[i] = ss[i] ^ ss[i - 1] ^ (key_2 * ss[i - 1] % 256);
                }

                // second
                for (i = len - 2; i > -1; i -= 1)
                {
                    // Runs from the end toward the start, so ss[i + 1] is already mixed; decoding
                    // therefore runs this pass forward.
                    ss[i] = ss[i] ^ ss[i + 1] ^ (key_3 * ss[i + 1] % 256);
                }

                // third
                for (i = 2; i < len; i += 1)
                {
                    // Mixes with two neighbours, ss[i - 2] and ss[i - 1], both already mixed in
                    // this pass; strings shorter than three characters skip it.
                    ss[i] = ss[i] ^ ss[i - 2] ^ (key_4 * ss[i - 1] % 256);
                }

                for (i = 0; i < len; i += 1)
                {
                    // XOR of a 16-bit code with another code and a value below 256 stays within 16
                    // bits, so the cast to char loses nothing.
                    sBuilder.Append((char)ss[i]);
                }

                return sBuilder.ToString();
            }

            /// <summary>
            /// Undoes adfEncode's passes in reverse order (third, second, first), each in the
            /// opposite direction, so every step sees the same neighbour values the encoder used.
            /// With the same key, adfDecode(adfEncode(s)) returns s.
            /// </summary>
            private static string adfDecode(string s, int key, bool salt)
            {
                StringBuilder sBuilder = new StringBuilder();
                int i;
                int len = s.Length;
                int[] ss = new int[s.Length];

                // With the default key 321098: 321098 % 233 = 24, so key_2 = 35; 321098 % 239 =
                // 121, so key_3 = 128; 321098 % 241 = 86, so key_4 = 91.
                int key_2 = 11 + key % 233;
                int key_3 = 7 + key % 239;
                int key_4 = 5 + key % 241;


                for (i = 0; i < len; i++)
                {
                    ss[i] = (int)s[i];
                }

                //third

                for (i = len - 1; i > 1; i -= 1)
                {
                    // Going backward, ss[i - 2] and ss[i - 1] are not restored yet, so they equal
                    // the encoder's inputs at this index.
                    ss[i] = ss[i] ^ ss[i - 2] ^ ((key_4 * ss[i - 1]) % 256);
                }

                //second
                for (i = 0; i < len - 1; i += 1)
                {
                    ss[i] = ss[i] ^ ss[i + 1] ^ ((key_3 * ss[i + 1]) % 256);
                }

                //first
                for (i = len - 1; i > 0; i -= 1)
                {
                    ss[i] = ss[i] ^ ss[i - 1] ^ ((key_2 * ss[i - 1]) % 256);
                }


                for (i = 0; i < len; i += 1)
                {
                    sBuilder.Append((char)ss[i]);
                }

                return sBuilder.ToString();
            }

            public static string Decrypt(string decryptString)
            {
                return ADFCrypto.Decrypt(decryptString, -1);
            }

            /// <summary>
            /// Any negative key is replaced by the default, so Decrypt(s, -5) returns the same
            /// result as Decrypt(s).
            /// </summary>
            public static string Decrypt(string decryptString, int key)
            {
                bool salt = false;
                if (key < 0)
                {
                    key = 321098;
                }
                return ADFCrypto.adfDecode(decryptString, key, salt);
            }

            public static string Encrypt(string encryptString)
            {
                return ADFCrypto.Encrypt(encryptString, -1);
            }

            /// <summary>
            /// Must use the same key as Decrypt; negative keys map to the same default, so
            /// Encrypt(s) and Decrypt(s) pair up.
            /// </summary>
            public static string Encrypt(string encryptString, int key)
            {
                bool salt = false;
                if (key < 0)
                {
                    key = 321098;   // default
                }
                return ADFCrypto.adfEncode(encryptString, key, salt);
            }
            #endregion

            #region MD5 implemenation
            /// <summary>
            /// Only the urlEncode form of this value is hashed into the TripleDES keys, so the row
            /// and column tables are effectively part of the key.
            /// </summary>
            private static string SecurityKey = "<security-key>";

            /// <summary>
            /// Encrypt using MD5.
            /// </summary>
            /// <param name="toEncrypt">The string to be encrypted</param>
            /// <returns>An MD5 encryption of a string</returns>
            internal static string MD5Encrypt(string toEncrypt)
            {
                // Empty input returns empty without encrypting; every failure below also returns
                // empty, so callers cannot tell the two cases apart.
                if (String.IsNullOrEmpty(toEncrypt))
                    return String.Empty;
                // This call also overwrites ADFCrypto's shared m_EncryptStr and m_DecryptStr
                // fields as a side effect.
                string encDword = ADFCrypto.urlEncode(SecurityKey);
                try
                {
                    //1. Create an MD5CryptoServiceProvider object.
                    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

                    //2. Compute the MD5 hash of the security key                    
                    byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(encDword));
                    md5.Clear();

                    //3. Using the Triple DES algorithm, encrypt the toEncrypt string
                    System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
                    // The 16-byte MD5 digest is a two-key TripleDES key, in which the first 8
                    // bytes also serve as the third key.
                    tdes.Key = hash;
                    tdes.Mode = CipherMode.ECB;
                    tdes.Padding = PaddingMode.PKCS7;

                    ICryptoTransform transform = tdes.CreateEncryptor();
                    // With PKCS7 the output is the UTF-8 length rounded up to the next multiple of
                    // 8, plus a full block when it is already a multiple. Example: "u\tp\td" is 5
                    // bytes, giving 8 cipher bytes and 12 base64 characters.
                    byte[] encData = transform.TransformFinalBlock(Encoding.UTF8.GetBytes(toEncrypt), 0, Encoding.UTF8.GetBytes(toEncrypt).Length);
                    tdes.Clear();
                    transform.Dispose(); //dispose the last transform since it is not manage by the garbage collector

                    //4. Return the encrypted string.
                    return Convert.ToBase64String(encData, 0, encData.Length);
                }
                catch
                {
                }
                return String.Empty;
            }
            /// <summary>
            /// Decrypt using MD5.
            /// </summary>
            /// <param name="cipherString">The string to be decrypted</param>
            /// <returns>The decrypted string</returns>
            internal static string MD5Decrypt(string cipherString)
            {
                if (String.IsNullOrEmpty(cipherString))
                    return String.Empty;
                string encDword = ADFCrypto.urlEncode(SecurityKey);
                try
                {
                    //1. Create an MD5CryptoServiceProvider object.
                    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

                    //2. Compute the MD5 hash of the security key                    
                    byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(encDword));
                    md5.Clear();

                    // Bad base64 throws FormatException here, and a wrong key usually fails the
                    // padding check; both end in the empty-string return that ToIdentity reads as
                    // a cue to try legacy decoding.
                    byte[] buff = Convert.FromBase64String(cipherString);
                    TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
                    tdes.Key = hash;
                    tdes.Mode = CipherMode.ECB;
                    tdes.Padding = PaddingMode.PKCS7;

                    //3. Decrypt the string.
                    ICryptoTransform transform = tdes.CreateDecryptor();
                    byte[] decData = transform.TransformFinalBlock(buff, 0, buff.Length);
                    transform.Dispose();     //dispose the last transform since it is not manage by the garbage collector
                    tdes.Clear();

                    //4. Return the decrypted string.
                    return (Encoding.UTF8.GetString(decData));
                }
                catch
                {
                }
                return String.Empty;
            }

            internal static string FIPSEncrypt(string toEncrypt)
            {
                if (String.IsNullOrEmpty(toEncrypt))
                    return String.Empty;
                string encDword = ADFCrypto.urlEncode(SecurityKey);
                try
                {
                    // 1. Create a byte array for the UTF-8 encoded message to be encrypted
                    byte[] rMessageBytes = Encoding.UTF8.GetBytes(toEncrypt);

                    // 2. Create a byte array to hold the security key
                    byte[] rKeyBytes = new byte[16];

                    // 3. Compute the SHA1 hash of the security key
                    SHA1CryptoServiceProvider lCryptSha = new SHA1CryptoServiceProvider();
                    // SHA1 yields 20 bytes, and only the first 16 are copied below, giving a
                    // two-key TripleDES key; it comes from the same encoded text as the MD5 path,
                    // yet the two formats use different keys.
                    byte[] rKeyHashBytes = lCryptSha.ComputeHash(Encoding.UTF8.GetBytes(encDword));
                    lCryptSha.Clear();

                    // 4. Copy the first 128 bits of the SHA1 hash to the key byte array
                    for (int liIndex = 0; liIndex < 16; liIndex++) rKeyBytes[liIndex] = rKeyHashBytes[liIndex];

                    // 5. Create a new TripleDESCryptoServiceProvider object
                    TripleDESCryptoServiceProvider lCryptoService = new TripleDESCryptoServiceProvider();

                    // 6. Assign the key we create above
                    lCryptoService.Key = rKeyBytes;

                    // 7. Set the cipher mode EBC: Electronic Code Book Mode
                    lCryptoService.Mode = CipherMode.ECB;

                    // 8. Set the padding to use PKCS7 as the page can be used for display
                    lCryptoService.Padding = PaddingMode.PKCS7;

                    // 9. Encrypt the message using interface
                    ICryptoTransform ctrans = lCryptoService.CreateEncryptor();
                    byte[] lEncryptBytes = ctrans.TransformFinalBlock(rMessageBytes, 0, rMessageBytes.Length);

                    // 10. Release the DES resources
                    lCryptoService.Clear();
                    ctrans.Dispose();

                    // 11. Return the encrypted string
                    return Convert.ToBase64String(lEncryptBytes, 0, lEncryptBytes.Length);
                }
                catch
                {
                }
                return String.Empty;
            }

            internal static string FIPSDecrypt(string cipherString)
            {
                if (String.IsNullOrEmpty(cipherString))
                    return String.Empty;
                // Must derive the key exactly as FIPSEncrypt does, from the current tables and
                // SecurityKey, or decryption fails and returns empty.
                string encDword = ADFCrypto.urlEncode(SecurityKey);
                try
                {
                    // 1. Create a byte array for the UTF-8 encoded message to be decrypted
                    byte[] rMessageBytes = Convert.FromBase64String(cipherString);

                    // 2. Create a byte array to hold the security key
                    byte[] rKeyBytes = new byte[16];

                    // 3. Compute the SHA1 has of the security key
                    SHA1CryptoServiceProvider lCryptSha = new SHA1CryptoServiceProvider();
                    byte[] rKeyHashBytes = lCryptSha.ComputeHash(Encoding.UTF8.GetBytes(encDword));
                    lCryptSha.Clear();

                    // 4. Copy the first 128 bits of the SHA1 hash to the key byte array
                    for (int liIndex = 0; liIndex < 16; liIndex++) rKeyBytes[liIndex] = rKeyHashBytes[liIndex];

                    // 5. Create a new TripleDESCryptoServiceProvider object
                    TripleDESCryptoServiceProvider lCryptoService = new TripleDESCryptoServiceProvider();

                    // 6. Assign the key we create above
                    lCryptoService.Key = rKeyBytes;

                    // 7. Set the cipher mode EBC: Electronic Code Book Mode
                    lCryptoService.Mode = CipherMode.ECB;

                    // 8. Set the padding to use PKCS7 as the page can be used for display
                    lCryptoService.Padding = PaddingMode.PKCS7;

                    // 9. Decrypt the message
                    ICryptoTransform ctrans = lCryptoService.CreateDecryptor();
                    byte[] lDecryptBytes = ctrans.TransformFinalBlock(rMessageBytes, 0, rMessageBytes.Length);

                    // 10. Release the DES resoources
                    ctrans.Dispose();
                    lCryptoService.Clear();

                    // 11. Return the string
                    return Encoding.UTF8.GetString(lDecryptBytes);
                }
                catch
                {
                }
                return String.Empty;
            }
            #endregion
        }

        #endregion
    }
}
