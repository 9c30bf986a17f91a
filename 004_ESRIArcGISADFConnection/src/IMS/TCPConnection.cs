/*
 * Sends one request per TCP connection to an IMS service and returns the whole reply as a UTF-8
 * string. Send opens a fresh socket, writes length-prefixed frames (the service header, a format
 * flag, the request, and optionally the spatial properties), reads until the server closes the
 * stream, then closes the socket and rethrows any wrapped error. IsAlive only opens and closes a
 * socket. The socket is the only shared state; it is replaced on each connect, is not serialized,
 * and is closed by the finalizer if it is still open.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;

using ESRI.ArcGIS.ADF.Connection.IMS.XML;

namespace ESRI.ArcGIS.ADF.Connection.IMS
{
	/// <summary>
	/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
	/// </summary>
    [Serializable]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public class TCPConnection : IMSServerConnection
	{
		private const int ESRIMAP_STREAM_STATUS_OK = 100;
		private const int ESRIMAP_STREAM_STATUS_ERROR = 101;
		private const int ESRIMAP_STREAM_STATUS_EOF = 102;
		private const int ESRIMAP_STREAM_STATUS_ERROR_MESSAGE = 103;

        string m_host = null;
		int m_port;
        [NonSerialized]
		Socket m_socket = null;

		/// <summary>
		/// When non-empty, Send switches the format flag from 1 to 3 and sends this text as an
		/// extra frame after the request.
		/// </summary>
		string m_SpatialProperties = string.Empty;

        /// <summary>
        /// Both timeouts default to -1, which the socket treats as no timeout. They are applied to
        /// each new socket in Send.
        /// </summary>
        private int m_recv_timeout = -1;
        private int m_send_timeout = -1;

		public TCPConnection() : base() { }

        public TCPConnection(string host, int port)
		{
			this.m_host = host;
			this.m_port = port;
		}

		~TCPConnection()
		{
			if (m_socket != null)
			{
				closeConnection();
			}
		}

		public string Host
		{
			get { return m_host; }
			set { m_host = value; }
		}

		public int Port
		{
			get { return m_port; }
			set { m_port = value; }
		}

		public string SpatialProperties
		{
			get { return m_SpatialProperties; }
			set { m_SpatialProperties = value; }
		}

        public int ReceiveTimeOut
        {
            get { return m_recv_timeout; }
            set { m_recv_timeout = value; }
        }

        public int SendTimeOut
        {
            get { return m_send_timeout; }
            set { m_send_timeout = value; }
        }

		private void establishConnection()
		{
            // Any existing socket is closed first, so each connect starts from a fresh socket.
            if (m_socket != null)
            {
                closeConnection();
            }
			try
			{
				// Connects to the first address DNS returns for the host.
				IPEndPoint ep = new IPEndPoint(Dns.Resolve(this.m_host).AddressList[0], this.m_port); // Port number for the service/protocol you are trying to connect to                
			    m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); // Create a stream-based, TCP    
			    m_socket.Connect(ep); 				
			}
			catch(SocketException e)
			{
                // On a connect failure the half-made socket is closed, any close error is ignored,
                // and the field is nulled before the wrapped exception is thrown.
                try
                {
                    try
                    {
                        if (m_socket != null)
                            m_socket.Close();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    m_socket = null;
                }
				throw new TCPConnectionException(ResourceUtility.GetResourceString("TcpConnectionExceptionOnConnect"), e);
			}
		}

		private void closeConnection()
		{
            try
            {
                // A null socket makes this a no-op, which lets IsAlive call it after a failed
                // connect.
                if (m_socket == null) return;
			    m_socket.Shutdown(SocketShutdown.Both);
			    m_socket.Close();
                m_socket = null;
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException se)
            {
                try
                {
                    try
                    {
                        if (m_socket != null)
                            m_socket.Close();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    m_socket = null;
                }
                throw new TCPConnectionException(ResourceUtility.GetResourceString("TcpConnectionExceptionOnClose"),se);
			}
		}

		/// <summary>
		/// Checks is ALIVE.
		/// </summary>
		/// <seealso>Class TCPConnection</seealso>
		public override bool IsAlive()
		{
			try
			{
				// Success means the host accepted a TCP connection; no request is sent.
				establishConnection();
				closeConnection();
			}
			catch (Exception)
			{
				closeConnection();
				return false;
			}

			return true;
		}

		public override string Send(string request)
		{
            return this.Send(request, null);
		}

        public override string Send(string request, string customservice)
		{
			// Opened outside the try, so a connect failure throws its TCPConnectionException
			// directly without going through the wrapping below.
			establishConnection();
			string resp = null;
			Exception exResult = null;
			try
			{
				m_socket.ReceiveTimeout = m_recv_timeout;
				m_socket.SendTimeout = m_send_timeout;

				//enforce utf8
				UTF8Encoding enc = new UTF8Encoding();

                string idata = "ServiceName=" + ServiceName + "&ClientVersion=4.0";
                if (customservice != null && customservice != string.Empty)
                {
                    idata += "&CustomService=" + customservice;
                }
				byte[] bytes_data = enc.GetBytes(idata);
				// Every frame starts with a 4-byte big-endian byte count. Example:
				// "ServiceName=abc&ClientVersion=4.0" is 33 bytes, sent as 00 00 00 21 on a
				// little-endian host, followed by the 33 payload bytes.
				byte[] bytes_length = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(enc.GetByteCount(idata)));
				m_socket.Send(bytes_length, bytes_length.Length, SocketFlags.None);
				m_socket.Send(bytes_data, bytes_data.Length, SocketFlags.None);

				//
				//LLP80960 Includes a 4 byte formatting flag to determine what format data should be sent back in
				//0x00 - XML Canvas
				//0x01 - SOAP
				//0x02 - WKB
				//0x03 - WKB+XML Canvas
				//
				int format = 0x01;
				if (!string.IsNullOrEmpty(this.SpatialProperties))
					format = 0x0003;

				// The flag is converted to network order like the lengths, so the value 3 goes out
				// as 00 00 00 03.
				format = IPAddress.HostToNetworkOrder(format);

				byte[] bytes_format = BitConverter.GetBytes(format);
				m_socket.Send(bytes_format, bytes_format.Length, SocketFlags.None);

				byte[] bytes_request = enc.GetBytes(request);
				bytes_length = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(enc.GetByteCount(request)));
				m_socket.Send(bytes_length, bytes_length.Length, SocketFlags.None);
				m_socket.Send(bytes_request, bytes_request.Length, SocketFlags.None);

                if (!string.IsNullOrEmpty(this.SpatialProperties))
				{
					byte[] bytes_spatialproperties = enc.GetBytes(this.SpatialProperties);
					bytes_length = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(enc.GetByteCount(this.SpatialProperties)));
					m_socket.Send(bytes_length, bytes_length.Length, SocketFlags.None);
					m_socket.Send(bytes_spatialproperties, bytes_spatialproperties.Length, SocketFlags.None);
				}
                
				resp = "";

				// response is utf8
				StreamReader sr = new StreamReader(new NetworkStream(m_socket), enc);
				// Reads until the server closes the connection, so the reply carries no length
				// prefix.
				resp = sr.ReadToEnd();
				sr.Close();
			}
			catch (ObjectDisposedException ode)
			{
				exResult = new TCPConnectionException(ResourceUtility.GetResourceString("TcpConnectionExceptionOnSendCloseSocket"), ode);
			}
			catch(ArgumentNullException ae)
			{
				// ArgumentNullException and ArgumentOutOfRangeException derive from
				// ArgumentException, so these catches must stay ahead of the ArgumentException
				// catch to keep their own messages.
				exResult = new TCPConnectionException(ResourceUtility.GetResourceString("TcpConnectionExceptionOnSendReceiveBufferNull"), ae);
			}		
			catch(ArgumentOutOfRangeException ao)
			{
				exResult = new TCPConnectionException(ResourceUtility.GetResourceString("TcpConnectionExceptionOnSendReceiveOffsetExceedSizeOfBuffer"), ao);
			}		
			catch(ArgumentException ar)
			{
				exResult = new TCPConnectionException(ResourceUtility.GetResourceString("TcpConnectionExceptionOnSendSeOffsetExceedSizeOfBuffer"), ar);
			}		
			catch (SocketException se)
			{	
				exResult = new TCPConnectionException(ResourceUtility.GetResourceString("TcpConnectionExceptionOnSendSocketException"), se);
			}
			catch (NullReferenceException nr)
			{
				exResult = new TCPConnectionException(ResourceUtility.GetResourceString("TcpConnectionExceptionOnSendInvalidConnection"), nr);
			}
			catch (Exception e)
			{
                // Exceptions not listed above are passed on unwrapped.
                exResult = e;
			}

			// Runs on both success and failure, so the socket is closed before any error is
			// rethrown.
			closeConnection();

            if (exResult != null)
                throw exResult;

			return resp;
		}
	}
}
