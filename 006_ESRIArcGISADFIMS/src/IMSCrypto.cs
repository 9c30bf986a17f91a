/*
 * Provides two reversible string transforms through static methods. urlEncode and urlDecode turn
 * each character into a pair of table characters and back, and they keep their strings and lengths
 * in static fields shared by all callers. Encrypt and Decrypt run three keyed XOR passes, and a
 * negative key selects a built-in one.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ESRI.ArcGIS.ADF.IMS {
internal class IMSCrypto
{
	/// <summary>
	/// These fields hold the last strings given to urlEncode and urlDecode. A null argument makes
	/// either method reuse the stored string.
	/// </summary>
	static String m_EncryptStr;
	static String m_DecryptStr;
	private static int m_encrypt_length;
	private static int m_decrypt_length;
	private static String m_EncipherRow="KLHJSAFDPGIOYUWQE";
	private static String m_EncipherCol="XZVCNBRMETQWKPHIY";
	/// <summary>
	/// urlDecode finds characters with IndexOf, so a table with repeated characters cannot be
	/// decoded unambiguously.
	/// </summary>
	public static void setEncipherRow(String encipherRow){
		m_EncipherRow=encipherRow;
	}

	public static void setEncipherColumn(String encipherCol){
		m_EncipherCol=encipherCol;
	}

	public static String EncryptString
	{
		get
		{  
			return m_EncryptStr; 
		}

		set
		{  
			if (value != null)
			{
				m_EncryptStr = value;
				m_encrypt_length = m_EncryptStr.Length;
			}
		}
	}

	public static String DecryptString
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
	/// Each character c becomes row[c%17] followed by col[c/17], which doubles the length. For
	/// example, 'A' (65) gives row[14] then col[3]. Once c/17 runs past the column table, the catch
	/// returns null.
	/// </summary>
	public static String urlEncode(String Encryptstring)
	{
		
		if (Encryptstring != null)
		{
			m_EncryptStr = Encryptstring;
			m_encrypt_length = m_EncryptStr.Length;
		}

		int i;
		int  _acsiiValue;
		int _encipherRow;
		int _encipherCol;

		char eachChar;
		StringBuilder sb = new StringBuilder();

		try {
			for (i=0;i<m_encrypt_length;i++){				
				eachChar = m_EncryptStr[i];
				_acsiiValue = eachChar;
				_encipherRow = (int)( _acsiiValue%17) ;
				_encipherCol = (int)( _acsiiValue/17) ;

				sb.Append(m_EncipherRow[ _encipherRow ]);
				sb.Append(m_EncipherCol[ _encipherCol ]);
				
			}
		}
		catch(Exception e){
			Console.WriteLine(e.StackTrace);
			return null;
		}
		// The result is also stored as DecryptString, so a following urlDecode(null) decodes it.
		m_DecryptStr = sb.ToString();		
		return m_DecryptStr;
	}

	/// <summary>
	/// Reads the characters in pairs and rebuilds col*17+row, so indexes 14 and 3 give 65. If the
	/// length is odd, the last character is ignored.
	/// </summary>
	public static String urlDecode(String Decryptstring)
	{
		if (Decryptstring != null)
		{
			m_DecryptStr = Decryptstring;
			m_decrypt_length = m_DecryptStr.Length;
		}

		int i;
		int _encipherRow;
		int _encipherCol;
		int _acsiiValue;

		char eachDecryptChar;
		char eachDecryptYChar;
		StringBuilder sb = new StringBuilder();

		try {
			for (i=1;i<m_decrypt_length;i=i+2){				
				eachDecryptChar = m_DecryptStr[i-1];
				eachDecryptYChar = m_DecryptStr[i];
				_encipherRow = m_EncipherRow.IndexOf(eachDecryptChar);
				_encipherCol = m_EncipherCol.IndexOf(eachDecryptYChar);
				_acsiiValue = _encipherCol*17 + _encipherRow;
				sb.Append( (char)_acsiiValue);
			}
		}
		catch(Exception e){
			Console.WriteLine(e.StackTrace);
			return null;
		}		
		return sb.ToString();		
	}


    private static string adfEncode(string s, int key, bool salt)
    {
        int iKeyA;
        int iKeyB;
        int iKeyC;

        System.Text.StringBuilder sb = new StringBuilder();

        int len = s.Length;
        int[] arr = new int[s.Length];
        // For key 1000, these lines give the keys 79, 51 and 41.
        iKeyA = 11 + key % (256 - 23);
        iKeyB = 7 + key % (256 - 17);
        iKeyC = 5 + key % (256 - 15);

        for (int i = 0; i < len; ++i)
        {
            arr[i] = s[i];
        }

        // Each pass reads neighbours it has already rewritten. Only the reversed passes in
        // adfDecode can undo this, and strings of length 0 or 1 come back unchanged.
        for (int i = 1; i < len; ++i)
        {
            arr[i] = arr[i] ^ arr[i - 1] ^ (iKeyA * arr[i - 1] % 256);
        }

        for (int i = len - 2; i > -1; --i)
        {
            arr[i] = arr[i] ^ arr[i + 1] ^ (iKeyB * arr[i + 1] % 256);
        }

        for (int i = 2; i < len; ++i)
        {
            arr[i] = arr[i] ^ arr[i - 2] ^ (iKeyC * arr[i - 1] % 256);
        }
        for (int i = 0; i < len; ++i)
        {
            sb.Append((char)arr[i]);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Undoes the passes of adfEncode from last to first, each in the opposite direction, so the
    /// neighbours it reads still hold their encoded values.
    /// </summary>
    private static string adfDecode(string s, int key, bool salt)
    {

        int iKeyA;
        int iKeyB;
        int iKeyC;

        StringBuilder sb = new StringBuilder();

        int len = s.Length;
        int[] arr = new int[s.Length];
        iKeyA = 11 + key % (256 - 23);
        iKeyB = 7 + key % (256 - 17);
        iKeyC = 5 + key % (256 - 15);

        for (int i = 0; i < len; ++i)
        {
            arr[i] = s[i];
        }
        for (int i = len - 1; i > 1; --i)
        {
            arr[i] = arr[i] ^ arr[i - 2] ^ (iKeyC * arr[i - 1] % 256);
        }

        for (int i = 0; i < len - 1; ++i)
        {
            arr[i] = arr[i] ^ arr[i + 1] ^ (iKeyB * arr[i + 1] % 256);
        }

        for (int i = len - 1; i > 0; --i)
        {
            arr[i] = arr[i] ^ arr[i - 1] ^ (iKeyA * arr[i - 1] % 256);
        }
        for (int i = 0; i < len; ++i)
        {
            sb.Append((char)arr[i]);
        }
        return sb.ToString();
    }


    public static String Decrypt(String decryptString)
    {
        return Decrypt(decryptString, -1);
    }

    /// <summary>
    /// A negative key, including the -1 from the one-argument overload, is replaced by the built-in
    /// key. A null string throws when adfDecode reads its length.
    /// </summary>
    public static String Decrypt(String decryptString, int key)
    {
        bool salt = false;
        if (key < 0)
            key = 321098;
        String encryptStr = adfDecode(decryptString, key, salt);
        return encryptStr;
    }



    public static String Encrypt(String encryptString)
    {
        return Encrypt(encryptString, -1);
    }

    public static String Encrypt(String encryptString, int key)
    {
        bool salt = false;
        if (key < 0)
            key = 321098;
        String encryptStr = adfEncode(encryptString, key, salt);
        return encryptStr;
    }
}
}
