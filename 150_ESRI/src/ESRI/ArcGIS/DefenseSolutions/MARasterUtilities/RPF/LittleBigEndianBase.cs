/*
 * Base class that lets record types write multi-byte numbers in either byte order. When IsReversed
 * is true, uint, ushort and double values are converted with BitConverter, reversed and written as
 * raw bytes. Otherwise they pass straight to BinaryWriter, which writes little-endian. Strings,
 * byte arrays and single bytes are never reordered.
 */
using System;
using System.IO;
using System.Text;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    public class LittleBigEndianBase
    {
        /// <summary>
        /// Defaults to true, so derived writers reverse multi-byte values unless told otherwise.
        /// </summary>
        private bool m_IsReversed = true;

        public LittleBigEndianBase()
        { }

        #region Public Properties
        public bool IsReversed
        {
            get { return m_IsReversed; }
            set { m_IsReversed = value; }
        }
        #endregion

        #region Writer Methods

        public void Write(BinaryWriter bw, uint temp)
        {
            if (IsReversed)
            {
                // BitConverter follows the host's byte order. On a little-endian host, 0x01020304
                // gives 04 03 02 01, and the reversal writes 01 02 03 04.
                byte[] Temp = BitConverter.GetBytes(temp);
                Array.Reverse(Temp);
                bw.Write(Temp);
            }
            else bw.Write(temp);
        }

        public void Write(BinaryWriter bw, ushort temp)
        {
            if (IsReversed)
            {
                byte[] Temp = BitConverter.GetBytes(temp);
                Array.Reverse(Temp);
                bw.Write(Temp);
            }
            else bw.Write(temp);
        }

        public void Write(BinaryWriter bw, double temp)
        {
            if (IsReversed)
            {
                byte[] Temp = BitConverter.GetBytes(temp);
                Array.Reverse(Temp);
                bw.Write(Temp);
            }
            else bw.Write(temp);
        }

        public void Write(BinaryWriter bw, string temp)
        {
            // Writes the ASCII bytes only, with no length prefix, unlike
            // BinaryWriter.Write(string). Characters outside ASCII are encoded as '?'.
            bw.Write(Encoding.ASCII.GetBytes(temp));
        }

        public void Write(BinaryWriter bw, byte[] temp)
        {
            bw.Write(temp);
        }

        public void Write(BinaryWriter bw, byte temp)
        {
            bw.Write(temp);
        }

        public byte[] NewByteArray(int size, byte value)
        {
            // A size of 0 returns an empty array; a negative size throws when the array is
            // created.
            byte[] bytearray = new byte[size];
            for (int i = 0; i < bytearray.Length; i++)
            {
                bytearray[i] = value;
            }
            return bytearray;
        }
        #endregion
        

    }
    
}
