/*
 * Reads one tile record from a VFileLib file. QueryTile opens the file and reads a user header
 * that holds the file's start and end row and column. It turns the requested row and column into a
 * record index with GetOffset and reads that record's bytes. The bounds are kept in fields, so
 * GetOffset gives meaningful results only after QueryTile has read a header. Any failure is
 * reported as false with null tile data.
 */
using System;

namespace ESRI.ArcGIS.WebServices
{
    public class TileReader
    {
        VFileLib.VFileReader reader;

        private long m_tileEndCol = 0;
        private long m_tileStartCol = 0;
        private long m_tileEndRow = 0;
        private long m_tileStartRow = 0;

        public TileReader()
        {
            m_tileEndCol = m_tileStartCol = m_tileEndRow = m_tileStartRow = 0;
        }

        /// <summary>
        /// Each failed step throws a bare Exception so that all errors share one catch path, which
        /// nulls tileData and returns false. The finally block closes the reader on both paths.
        /// </summary>
        public bool QueryTile(String path, long ty, long tx, out byte[] tileData)
        {
            bool ret = true;

            // open the tile file
            try
            {
                tileData = null;

                reader = new VFileLib.VFileReader(path);

                // open the file
                if (reader.Open(VFileLib.Mode.eReadOnly, false, true) == false)
                {
                    throw new Exception();
                }

                // get the user header
                int userHeaderLength = reader.GetUserHeaderLength();
                byte[] userHeaderData;
                int headerSize = userHeaderLength;

                reader.ReadUserHeader(out userHeaderData, ref headerSize);

                m_tileStartRow = m_tileEndRow = m_tileStartCol = m_tileEndCol = 0;

                // The header holds four unsigned 32-bit values at byte offsets 0, 4, 8 and 12:
                // start row, end row, start column, end column. A header shorter than 16 bytes
                // throws and is reported as a failure.
                m_tileStartRow = BitConverter.ToUInt32(userHeaderData, 0);
                m_tileEndRow = BitConverter.ToUInt32(userHeaderData, 4);
                m_tileStartCol = BitConverter.ToUInt32(userHeaderData, 8);
                m_tileEndCol = BitConverter.ToUInt32(userHeaderData, 12);

                // find the record offset
                long offset = 0;
                if( ! this.GetOffset(ty, tx, ref offset))
                {
                    throw new Exception();
                }

                // find the record length
                int recordLength = reader.GetRecordLength((int)offset);
                if (recordLength <= 0)
                {
                    throw new Exception();
                }

                // get the tile
                int writtenLength = 0;
                if (reader.ReadRecord((int)offset, out tileData, recordLength, ref writtenLength) == false)
                {
                    throw new Exception();
                }

                // close the file
                if (reader.Close() == false)
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                tileData = null;
                reader.Close();
                ret = false;
            }
            finally
            {
                reader.Close();
            }
            return ret;
        }

        // returns the position of the tile to retrieve in the opened file
        public bool GetOffset(long ty, long tx, ref long offset)
        {
            long tileCols = (m_tileEndCol - m_tileStartCol) + 1;
            long tileRows = (m_tileEndRow - m_tileStartRow) + 1;
            offset = ((tileRows * (tx - m_tileStartCol)) + ty - m_tileStartRow) + 1;
            return true;
        }
    }
}
