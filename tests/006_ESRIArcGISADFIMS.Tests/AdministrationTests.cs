/*
 * Checks that Service.StopService speaks the length-prefixed admin protocol to a raw TCP listener
 * on a loopback port and sends exactly one command. A background task plays the server: it reads
 * the client version block and the stream type, counts further length-prefixed blocks until a read
 * times out, then writes a reply and returns the count that the test asserts.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using ESRI.ArcGIS.ADF.IMS.Administration;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// The admin commands against a listener on 127.0.0.1 that reads the length-prefixed admin protocol.
    /// </summary>
    public class AdministrationTests
    {
        /// <summary>
        /// Stream.Read may return fewer bytes than asked, so the loop continues until length bytes
        /// have arrived. A return of 0 means the peer closed, and it raises EndOfStreamException
        /// rather than returning a partly filled buffer.
        /// </summary>
        private static byte[] ReadBlock(Stream s, int length)
        {
            byte[] buffer = new byte[length];
            for (int read = 0; read < length; )
            {
                int n = s.Read(buffer, read, length - read);
                if (n == 0) throw new EndOfStreamException();
                read += n;
            }
            return buffer;
        }

        private static int ReadInt(Stream s)
        {
            // Prefixes are 4-byte big-endian integers; for example, the bytes 00 00 00 05 read as
            // 5 after NetworkToHostOrder on a little-endian host.
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(ReadBlock(s, 4), 0));
        }

        [Fact]
        public void StopServiceSendsTheCommandOnce()
        {
            // Port 0 lets the operating system choose a free port, which is read back from
            // LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task<int> server = Task.Run(() =>
            {
                using (Socket client = listener.AcceptSocket())
                using (NetworkStream s = new NetworkStream(client))
                {
                    // The 1-second timeout is what ends the counting loop. A timed-out read, or a
                    // closed connection (EndOfStreamException is an IOException), is taken as the
                    // end of the commands.
                    s.ReadTimeout = 1000;
                    ReadBlock(s, ReadInt(s)); // client version
                    ReadInt(s);               // stream type
                    int commands = 0;
                    try
                    {
                        while (true)
                        {
                            ReadBlock(s, ReadInt(s));
                            commands++;
                        }
                    }
                    catch (IOException) { } // nothing more within the timeout
                    // The reply is written only after the loop ends, after at least a second
                    // without data.
                    byte[] reply = System.Text.Encoding.ASCII.GetBytes("<OK/>");
                    s.Write(reply, 0, reply.Length);
                    return commands;
                }
            });

            Service.StopService("localhost", port, "World", "admin", "secret");

            // The 10-second bound turns a hung exchange into a failure; Result is the number of
            // command blocks received.
            Assert.True(server.Wait(10000));
            listener.Stop();
            Assert.Equal(1, server.Result);
        }
    }
}
