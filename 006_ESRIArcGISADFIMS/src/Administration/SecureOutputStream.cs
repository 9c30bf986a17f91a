using System;
using System.Text;
using System.Net;

namespace ESRI.ArcGIS.ADF.IMS.Administration
{
	/// <summary>
	/// Summary description for SecureOutputStream.
	/// </summary>
	internal class SecureOutputStream
	{
		private string user = string.Empty;
		private string password = string.Empty;
		private string request = string.Empty;

		public SecureOutputStream	(string user, string password, string request)
		{
			this.user = user;
			this.password = password;
			this.request = request;
		}
		public byte[] GetBytes()
		{
			// MSFT recommends to use ISO-8859-1 aka Latin-1 ( or UTF-7, but
			// we won't for security reasons.
			Encoding encoding = Encoding.GetEncoding(28591);

			byte[] result = null;
			// Code page 28591 maps each character up to U+00FF to exactly one byte, so the byte
			// counts below equal the character counts. The request is URL-encoded before
			// encryption, while the credentials are encrypted first and URL-encoded after.
			request = System.Web.HttpUtility.UrlEncode(request, encoding);
			request = IMSCrypto.Encrypt(request); 

			// URL encode the encrypted user's credentials.
			string userStr = user + "|" +  password;
			userStr = IMSCrypto.urlEncode(IMSCrypto.Encrypt(userStr));

			// Stream layout: a 4-byte big-endian user length, the user bytes, a 4-byte big-endian
			// request length, the request bytes, then 8 zero bytes. A 10-byte user string and a
			// 20-byte request give 4 + 10 + 4 + 20 + 8 = 46 bytes.
			int length = 0;
	
			// Get the actual byte length for the conected username.
			byte[] userBuffer = encoding.GetBytes(userStr);
			int userByteCount = encoding.GetByteCount(userStr);
			length += userByteCount;

			// Set the userByteCount in network byte order.
			// This converts from the little-endian byte order
			// used by the x86 processor family to the big 
			// endian NETWORK byte order.
			userByteCount = IPAddress.HostToNetworkOrder(userByteCount);

			// After HostToNetworkOrder, BitConverter yields the most significant byte first on any
			// host.
			byte[] userCountBuffer = BitConverter.GetBytes(userByteCount);
			length += userCountBuffer.Length;

			// Get the actual byte length for the request.
			byte[] requestBuffer = encoding.GetBytes(request);
			int requestByteCount = encoding.GetByteCount(request);
			length += requestByteCount;

			// Set the requestByteCount in network byte order.
			requestByteCount = IPAddress.HostToNetworkOrder(requestByteCount);
			byte[] requestCountBuffer = BitConverter.GetBytes(requestByteCount);
			length += requestCountBuffer.Length;

			// eos is a long, so the terminator is 8 zero bytes.
			long eos = 0;
			byte[] eosBuffer =BitConverter.GetBytes(eos);
			int eosLength = eosBuffer.Length;
			length += eosLength;

			result = new byte[length];
			int destIndex = 0;

			// write the user byte length.
			Buffer.BlockCopy(userCountBuffer, 0, result, destIndex, userCountBuffer.Length);
			destIndex += userCountBuffer.Length;

			// write the user byte stream.
			Buffer.BlockCopy(userBuffer, 0, result, destIndex, userBuffer.Length);
			destIndex += userBuffer.Length;

			// write the request byte length.
			Buffer.BlockCopy(requestCountBuffer, 0, result, destIndex, requestCountBuffer.Length);
			destIndex += requestCountBuffer.Length;

			// write the request byte steam.
			Buffer.BlockCopy(requestBuffer, 0, result, destIndex, requestBuffer.Length);
			destIndex += requestBuffer.Length;

			// EOS byte
			Buffer.BlockCopy(eosBuffer, 0, result, destIndex, eosLength);

			return result;
		}
	}
}
