/*
 * Talks to the server's administration service over a raw TCP socket. TcpConnect opens the
 * connection. SendAdminRequest then sends a handshake, a stream type and a secured request packet
 * built by GetSecureStream, and reads the reply. Each length is sent as four big-endian bytes, and
 * all text uses Latin-1 (code page 28591), so byte counts equal character counts.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Web;

namespace ESRI.ArcGIS.ADF.IMS.Administration
{
    class Utility
    {
    /// <summary>
    /// The socket must already be connected, for example by TcpConnect. Any exception along the way
    /// leaves the response as the empty string it starts as.
    /// </summary>
    public static string SendAdminRequest(Socket socket,string user,string password,string request)
    {
      string response = "";

      try
      {
        Encoding enc = Encoding.GetEncoding(28591);

        string initReq = "ServiceName=admin&ClientVersion=4.0";
        byte [] clientVersion = enc.GetBytes(initReq);
        int bytelen = enc.GetByteCount(initReq);
        // HostToNetworkOrder followed by GetBytes yields big-endian bytes on any host. The 35-byte
        // handshake text therefore goes out as 00 00 00 23 followed by the text.
        bytelen = System.Net.IPAddress.HostToNetworkOrder(bytelen);
        byte [] b = System.BitConverter.GetBytes(bytelen);

        socket.Send(b,b.Length,SocketFlags.None);
        socket.Send(clientVersion,clientVersion.Length,SocketFlags.None);

        // The stream type is framed the same way, as four big-endian bytes with no text after it.
        int stream_type = 3;
        stream_type = System.Net.IPAddress.HostToNetworkOrder(stream_type);
        byte [] s = System.BitConverter.GetBytes(stream_type);

        socket.Send(s,s.Length,SocketFlags.None);

        byte [] srBuff = GetSecureStream(user,password,request);
        int cmdLen = srBuff.Length;
        cmdLen = System.Net.IPAddress.HostToNetworkOrder(cmdLen);
        byte [] len = System.BitConverter.GetBytes(cmdLen);
        socket.Send(len,len.Length,SocketFlags.None);
        socket.Send(srBuff,srBuff.Length,SocketFlags.None);

        // ReadToEnd returns only once the server closes its side, so the whole reply arrives as
        // one Latin-1 string.
        NetworkStream nss = new NetworkStream(socket);
        StreamReader sr = new StreamReader(nss,enc);
        response = sr.ReadToEnd();
        sr.Close();
      }
      catch(Exception e)
      {
        string m = e.Message;
      }
      return response;
    }

    public static Socket TcpConnect(string host,int port)
    {
      Socket s = null;
      try
      {
        // Takes the first resolved address, whatever its family, and creates the socket to match
        // it.
        IPAddress ipv4Address = Dns.GetHostEntry(host).AddressList[0];
        IPEndPoint ep = new IPEndPoint(ipv4Address,port);
        s = new Socket(ep.AddressFamily,SocketType.Stream,ProtocolType.Tcp);
        // If Connect throws, the socket already created is still returned, unconnected. If name
        // resolution fails, null is returned.
        s.Connect(ep);
      }
      catch(Exception e)
      {
        string m = e.Message;
      }
      return s;
    }

    /// <summary>
    /// Lays out the packet as [4-byte credentials length][credentials][4-byte request
    /// length][request][8 zero bytes]. For 10 credential bytes and 20 request bytes, the buffer is
    /// 10+4+20+4+8 = 46 bytes.
    /// </summary>
    private static byte [] GetSecureStream(string user,string password,string request)
    {
      Encoding enc = Encoding.GetEncoding(28591);

      byte [] returnbuff = null;

      // The request is URL-encoded as Latin-1 before IMSCrypto.Encrypt runs on it.
      request = HttpUtility.UrlEncode(request,enc);

      request = IMSCrypto.Encrypt(request);

      string credentials = user +"|"+password;

      // Credentials are joined as user|password, passed through IMSCrypto.Encrypt, then through
      // IMSCrypto.urlEncode.
      credentials = IMSCrypto.urlEncode(IMSCrypto.Encrypt(credentials));
      int buffSize = 0;

      byte [] credentialsBuff = enc.GetBytes(credentials);
      int credentialsLen = enc.GetByteCount(credentials);
      buffSize += credentialsLen;
      credentialsLen = System.Net.IPAddress.HostToNetworkOrder(credentialsLen);
      byte [] credentialsLenBuff = System.BitConverter.GetBytes(credentialsLen);
      buffSize += credentialsLenBuff.Length;

 
      byte [] requestBuff = enc.GetBytes(request);
      int requestLen = enc.GetByteCount(request);
      buffSize += requestLen;
      requestLen = System.Net.IPAddress.HostToNetworkOrder(requestLen);
      byte [] requestLenBuff = System.BitConverter.GetBytes(requestLen);
      buffSize += requestLenBuff.Length;

      // A zero long gives the eight zero bytes that end the packet. buffSize counts them together
      // with both length prefixes.
      long len = 0;
      byte [] lenBuff = System.BitConverter.GetBytes(len);
      int lenLen = lenBuff.Length;
      buffSize += lenLen;

      returnbuff = new byte[buffSize];

      int offset = 0;
      System.Buffer.BlockCopy(credentialsLenBuff,0,returnbuff,offset,credentialsLenBuff.Length);
      offset = offset + credentialsLenBuff.Length;
      System.Buffer.BlockCopy(credentialsBuff,0,returnbuff,offset,credentialsBuff.Length);
      offset = offset + credentialsBuff.Length;
      System.Buffer.BlockCopy(requestLenBuff,0,returnbuff,offset,requestLenBuff.Length);
      offset = offset + requestLenBuff.Length;
      System.Buffer.BlockCopy(requestBuff,0,returnbuff,offset,requestBuff.Length);
      offset = offset + requestBuff.Length;
      System.Buffer.BlockCopy(lenBuff,0,returnbuff,offset,lenLen);
      return returnbuff;
    }
  }
}
