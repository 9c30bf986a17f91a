using System;
using System.Security.Cryptography;
using System.IO;
using System.Resources;

namespace ESRI.ArcGIS.ReportWriter
{
  /// <summary>
  /// Rijndael string encryption using the framework defaults for block size, mode and padding. Text
  /// is written and read as UTF-8 by the stream reader and writer.
  /// </summary>
  static class RijndaelHelper
  {

    //Class IV and Key; fill in the real values.
    readonly static byte[] rIV = new byte[16];

    readonly static byte[] rKey = new byte[32];

    //Encrypt a string into bytes that can be saved to a file.
    internal static byte[] Encrypt(String plainText, byte[] Key, byte[] IV)
    {
      // An empty string also throws ArgumentNullException, so "" can never be encrypted.
      if (plainText == null || plainText.Length <= 0)
        throw new ArgumentNullException("plainText");
      if (Key == null || Key.Length <= 0)
        throw new ArgumentNullException("Key");
      if (IV == null || IV.Length <= 0)
        throw new ArgumentNullException("IV");

      MemoryStream msEncrypt = null;
      RijndaelManaged aesAlg = null;
      // Create an RijndaelManaged object 
      // with the specified key and IV. 
      try
      {
        aesAlg = new RijndaelManaged();
        aesAlg.Key = Key;
        aesAlg.IV = IV;
        // Create an encryptor to perform the stream transform.
        ICryptoTransform encryptor =
            aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

        // Create the streams used for encryption. 
        msEncrypt = new MemoryStream();
        // The crypto stream must be closed before ToArray so the final padded block is written.
        using (CryptoStream csEncrypt =
                   new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
        {

          using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
          {

            //Write all data to the stream.
            swEncrypt.Write(plainText);
          }
        }
      }
      finally
      {
        // Clear releases the key material held by the algorithm object, even when encryption
        // throws.
        if (aesAlg != null) aesAlg.Clear();
      }
      // Return the encrypted bytes from the memory stream. 
      return msEncrypt.ToArray();
    }

    //Decrypt bytes into a string.
    internal static string Decrypt(byte[] cipherText, byte[] Key, byte[] IV)
    {
      // Wrong key, IV or truncated data throws CryptographicException while reading.
      if (cipherText == null || cipherText.Length <= 0)
        throw new ArgumentNullException("cipherText");
      if (Key == null || Key.Length <= 0)
        throw new ArgumentNullException("Key");
      if (IV == null || IV.Length <= 0)
        throw new ArgumentNullException("IV");

      RijndaelManaged aesAlg = null;
      // Stays null only if an exception escapes, in which case nothing is returned.
      string plaintext = null;
      try
      {
        // Create an RijndaelManaged object 
        // with the specified key and IV. 
        aesAlg = new RijndaelManaged();
        aesAlg.Key = Key;
        aesAlg.IV = IV;

        // Create a decryptor to perform the stream transform.
        ICryptoTransform decryptor =
            aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

        // Create the streams used for decryption. 
        using (MemoryStream msDecrypt = new MemoryStream(cipherText))
        {

          using (CryptoStream csDecrypt =
                      new CryptoStream(msDecrypt, decryptor,
                                       CryptoStreamMode.Read))
          {

            using (StreamReader srDecrypt =
                       new StreamReader(csDecrypt))
            {

              // Read the decrypted bytes from the decrypting stream and place
              // them in a string.
              plaintext = srDecrypt.ReadToEnd();
            }
          }
        }
      }
      finally
      {
        if (aesAlg != null) aesAlg.Clear();
      }
      return plaintext;
    }

    //Encrypt a string into bytes using RIJNDAEL256 that can be saved to a file.
    internal static byte[] Encrypt(String plainText)
    {
      if (plainText == null || plainText.Length <= 0)
        throw new ArgumentNullException("plainText");

      MemoryStream msEncrypt = null;
      RijndaelManaged aesAlg = null;
      // Create an RijndaelManaged object 
      // with the specified key and IV. 
      try
      {
        aesAlg = new RijndaelManaged();
        aesAlg.Key = rKey;
        aesAlg.IV = rIV;
        // Create an encryptor to perform the stream transform.
        ICryptoTransform encryptor =
            aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

        // Create the streams used for encryption. 
        msEncrypt = new MemoryStream();
        using (CryptoStream csEncrypt =
                   new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
        {

          using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
          {

            //Write all data to the stream.
            swEncrypt.Write(plainText);
          }
        }
      }
      finally
      {
        if (aesAlg != null) aesAlg.Clear();
      }
      // Return the encrypted bytes from the memory stream. 
      return msEncrypt.ToArray();
    }

    //Decrypt bytes using RIJNDAEL256 into a string.
    internal static string Decrypt(byte[] cipherText)
    {
      // Must receive bytes produced by the single-argument Encrypt. Other keys fail with
      // CryptographicException.
      if (cipherText == null || cipherText.Length <= 0)
        throw new ArgumentNullException("cipherText");

      RijndaelManaged aesAlg = null;
      string plaintext = null;
      try
      {
        // Create an RijndaelManaged object 
        // with the specified key and IV. 
        aesAlg = new RijndaelManaged();
        aesAlg.Key = rKey;
        aesAlg.IV = rIV;

        // Create a decryptor to perform the stream transform.
        ICryptoTransform decryptor =
            aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

        // Create the streams used for decryption. 
        using (MemoryStream msDecrypt = new MemoryStream(cipherText))
        {

          using (CryptoStream csDecrypt =
                      new CryptoStream(msDecrypt, decryptor,
                                       CryptoStreamMode.Read))
          {

            using (StreamReader srDecrypt =
                       new StreamReader(csDecrypt))
            {

              // Read the decrypted bytes from the decrypting stream and place
              // them in a string.
              plaintext = srDecrypt.ReadToEnd();
            }
          }
        }
      }
      finally
      {
        if (aesAlg != null) aesAlg.Clear();
      }
      return plaintext;
    }
  }
}
