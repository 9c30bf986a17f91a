using System;
using System.IO;

namespace ESRI.ArcGIS.WebServices.VFileLib 
{
    /// <summary>
    /// Reads a VFile data file and its index through a read-only stream. For ".bundle" files it
    /// also takes the tile row and column range from the user header.
    /// </summary>
    public class VFileReader
    {
        private string m_path;
        private Mode m_mode;
        private bool m_shareWrite;
        private bool m_neverMemoryMap;
        private FileHeader m_header;
        private int m_recordHeaderLength;
        private long m_maxFileLength;
        private FileStream m_dataFile;
        private VFileNGIndex m_index;

        // This is used to find out if we can use a previously read record header without having
        // to seek in the file first.
        private long m_currentFilePos;

        // Used to store the freespace size in the header the last time it was read.  If this
        // value is non-zero, then it's possible that the file contains some deleted records as
        // a result of previous incremental updates to the package.  For read-only files, we don't keep
        // track of the deletes, but the source file will have them tracked in the index.
        private bool m_anyDeletes;

        // we always read data record headers in themselves in our own buffer so that we can
        // extract data from it, like the length.  We stll use the file stream for reading the actual
        // data, so we can use the existing buffer for integers and other primitive types.
        private RecordHeader m_currentRecHeader;

        private UInt32 m_tileStartRow;
        private UInt32 m_tileEndRow;
        private UInt32 m_tileStartCol;
        private UInt32 m_tileEndCol;


        // Constructor:  all we do is store the path here and wait for the user to call
        // Open.
        public VFileReader(string path)
        {
            // Default to read-only mode:
            m_mode = Mode.eReadOnly;
            m_shareWrite = true;
            m_neverMemoryMap = false;

            // data strutures:
            m_recordHeaderLength = 0;
            m_maxFileLength = 0;

            // state of reader:
            m_currentFilePos = 0;


            m_dataFile = null;

            m_path = path;
        }

        // This opens the data file for reading, reads its header and opens the index file.
        // The mode, sharing and mapping values are stored and passed on to the index.
        //
        // Arguments:
        //		mode				- the mode to open the file for
        //		shareWrite			- whether other processes are allowed to open for reading and writing
        //		neverMemoryMap		- passed on to the index
        // Returns:
        //		true on success, false otherwise.
        //
        public bool Open(Mode mode, bool shareWrite, bool neverMemoryMap)
        {
            // First, if the file is open with the same sharing mode and access mode, just refresh the header state.
            // Otherwise, we need to create an additional handle to the file for different sharing/access mode:
            if (IsOpen())
            {
                // The handle is reused only when mode, sharing and mapping all match. Then just
                // the header is re-read. Any difference closes both files and reopens them.
                if ((m_mode == mode) && (m_shareWrite == shareWrite) && (m_neverMemoryMap == neverMemoryMap))
                    return RefreshHeader();

                Close();
            }

            // Store the new mode:
            m_mode = mode;
            m_shareWrite = shareWrite;
            m_neverMemoryMap = neverMemoryMap;

            // Go ahead and attempt to open the file.  This may fail if the sharing mode doesn't permit access:
            m_dataFile = new FileStream(m_path, System.IO.FileMode.Open, System.IO.FileAccess.Read, m_shareWrite ? System.IO.FileShare.ReadWrite : System.IO.FileShare.Read);

            // Now read the header:
            if (!ReadHeader()) return false;

            // Open the index file:
            m_index = new VFileNGIndex(m_path);
            if (!m_index.Open(m_mode, m_shareWrite, m_neverMemoryMap))
            {
                return false;
            }

			// Only bundle files carry the tile range in their user header. Other files skip this
			// step.
			if (m_path.EndsWith(".bundle", StringComparison.CurrentCultureIgnoreCase))
			{
				// check the userheader to see what tiles are in this bundle

				int	buflen = GetUserHeaderLength();
				byte[] buf;
				// Passing exactly the reported length makes the length check in ReadUserHeader
				// pass.
				int size = buflen;

				if (ReadUserHeader(out buf, ref size))
				{
					m_tileStartRow = m_tileEndRow = m_tileStartCol = m_tileEndCol = 0;
					// The user header holds four 32-bit values at offsets 0, 4, 8 and 12. A user
					// header shorter than 16 bytes makes BitConverter throw here, and nothing in
					// Open catches that.
					m_tileStartRow  = System.BitConverter.ToUInt32(buf, 0);
					m_tileEndRow    = System.BitConverter.ToUInt32(buf, 4);
					m_tileStartCol  = System.BitConverter.ToUInt32(buf, 8);
					m_tileEndCol    = System.BitConverter.ToUInt32(buf, 12);
				}
				else
					return false;
			}

            return true;
        }

        // This is used to update the share-write value of the file without closing it.
        // Arguments:
        //		shareWrite			- whether to permit write sharing when the file is open with write access
        // Returns:
        //		true
        public bool SetSharing(bool shareWrite)
        {
            // never used for this implementation
            return true;
        }



        // This call reads the basic VFile header from the input stream.  This must be called
        // with a valid stream, or it will fail.
        // Returns:
        //		true on success:	header info and buffer info updated
        //		false on failure:
        public bool ReadHeader()
        {
            if (m_dataFile == null)
                return false;

             // Try to read the manditory bytes in the header:
            try
            {
                // The fixed header starts at offset 0 and is 40 bytes long: four 4-byte fields,
                // then three 8-byte fields, read in this order.
                m_dataFile.Seek(0, SeekOrigin.Begin);
                // The reader is not disposed, because disposing a BinaryReader closes the
                // FileStream under it.
                System.IO.BinaryReader binReader = new System.IO.BinaryReader(m_dataFile);
                m_header.Version = binReader.ReadUInt32();
                m_header.RecordCount = binReader.ReadInt32();
                m_header.MaxRecordSize = binReader.ReadInt32();
                m_header.FilePointerLength = binReader.ReadInt32();
                m_header.FreespaceSize = binReader.ReadInt64();
                m_header.FileSize = binReader.ReadInt64();
                m_header.UserHeaderPos = binReader.ReadInt64();
                
                // Each record header's length depends on the file's header, so it has to be known
                // before any record is read.
                m_recordHeaderLength = m_header.GetRecordHeaderLength();

                // take max file length from header in case the original is bigger than
                // the replica were handling:
                m_maxFileLength = this.GetMaxDatafileLength(m_header.FilePointerLength);

                // whether or not there are any data record deletes in the file -- this is updated automatically
                // during incremental update by read-write users.  Read-only users can just rely on the
                // header value.
                m_anyDeletes = m_header.FreespaceSize > 0 ? true : false;

            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        // Closes the data file and the index file:
        public bool Close()
        {
            if (IsOpen())
            {
                m_dataFile.Close();
                m_dataFile = null;
                m_currentFilePos = 0;

                if (m_index != null)
                    m_index.Close();
                m_index = null;
            }

            return true;
        }

        // Nothing to flush for a file opened for reading.
        public void Flush()
        {
        }

        // re-sync the header info with what is cached on disk, for the data file and the index.
        public bool RefreshHeader()
        {
            if (!ReadHeader())
                return false;

            // refresh the index header info:
            if (!m_index.RefreshHeader())
                return false;

            return true;
        }

        public bool IsOpen()
        {
            return (m_dataFile != null);
        }


        // The file pointer length is not reported by the reader.
        // Returns:
        //		0
        public int GetFilePointerLength()
        {
            return 0;
        }



        // This first retrieves the length of the user header.  Generally applications would
        // use this to determine an appropriatly sized buffer allocation, and then call 'read'
        // to read the user level header into that buffer.
        // 
        // In its current form the header is also actually a separate data record in the
        // file.  Therefore, among other things, if the user header is written once, no
        // other records can afterwards be written.
        //
        // Arguments:
        //		none
        //	Returns:
        //		Number of bytes in the user header
        //
        public int GetUserHeaderLength()
        {
            // A user header position of 0 means the file has no user header.
            if (m_header.UserHeaderPos == 0)
                return 0;

            // Reading the record header leaves the stream at the start of the user header data.
            // ReadUserHeader relies on this and reads straight after calling this method.
            ReadRecordHeader(m_header.UserHeaderPos);

            return m_currentRecHeader.RecordLength;
        }
        
        // This reads the user header into a newly allocated buffer.  The call will fail if
        // there is no user header or if the buffer length passed in (buflen) is smaller than
        // GetUserHeaderLength().
        //
        // Arguments:
        //		userHeader		- the buffer to read the user header into
        //		buflen			- length of the buffer IN, number of bytes actually read OUT
        //	Returns:
        //		true on Success
        //		false on Failure
        //
        public bool ReadUserHeader(out byte[] userHeader, ref int buflen)
        {
            userHeader = null;

            if (this.IsOpen() == false)
                return false;

            Int32 requiredLen = this.GetUserHeaderLength();

            // if the length checks out, and it's not zero, do the read:
            if ((requiredLen == 0) || (buflen < requiredLen))
                return false;

            try
            {
                userHeader = new byte[requiredLen];
                // Read may return fewer bytes than requested. The caller gets the actual count
                // back in buflen.
                buflen = m_dataFile.Read(userHeader, 0, requiredLen);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public int GetMinRecordNumber()
        {
            return m_index.GetMinRecordNumber();
        }


        public int GetMaxRecordNumber()
        {
            return m_index.GetMaxRecordNumber();
        }

        public int GetRecordCount()
        {
            return m_header.RecordCount;
        }

        public int GetMaxRecordLength()
        {
            // The max record length is stored in the header.  This is done to make it easier to 
            // read a record from the file.
            return m_header.MaxRecordSize;
        }


        // This method will return 0 if the record is deleted or not found
        public int GetRecordLength(int recNum)
        {
            // Returns 0 when the file is closed, the record number is invalid or the header cannot
            // be read. Callers cannot tell these cases apart from an empty record.
            if (IsOpen() == false)
                return 0;

            if (this.m_index.IsValidRecordNumber(recNum) == false)
                return 0;

            long filePos = m_index.GetFilePosition(recNum);
            if (filePos <= 0)
                return 0;

            if (ReadRecordHeader(filePos) == false)
                return 0;

            return  m_currentRecHeader.RecordLength;
        }

        // Following functions mimic the VFile interface:
        public bool IsRecordDeleted(int recNum)
        {
            return true;
        }

        // Arguments:
        //		recNum		recored number
        //		buffer		buffer to read into
        //		bufLen		max size to read into the buffer
        //		recLen		the size of this records data
        // Returns:
        //		true		success
        //		false		failure
        // Throws:
        //		none
        public bool ReadRecord(int recNum, out byte[] buffer, int bufLen, ref int recLen)
        {
            buffer = new byte[bufLen];

            if (this.IsOpen() == false)
                return false;

            try
            {
                if (m_index.IsValidRecordNumber(recNum) == false)
                    return false;

                // Find the file position to read the record at:
                long filePos = m_index.GetFilePosition(recNum);
                // A position of 0 is how the index marks a deleted record (see IndexRec). Position
                // 0 is also the file header, so it can never hold a record.
                if (filePos <= 0)
                    return false;

                // Read the record length and verify:
                if (ReadRecordHeader(filePos) == false)
                    return false;

                // A length above the header's maximum can only come from a damaged record header,
                // so the read stops here.
                if (m_currentRecHeader.RecordLength > m_header.MaxRecordSize)
                    return false;

                if (m_currentRecHeader.IsDeleted())
                    return false;

                // Read the length of the record and the data:
                recLen = m_currentRecHeader.RecordLength;
                if (bufLen < recLen)			// before we overflow the buffer...
                    return false;

                // The buffer is reallocated to the exact record length. The caller's buffer length
                // therefore equals recLen, not bufLen.
                buffer = new byte[recLen];
                m_dataFile.Read(buffer, 0, recLen);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        // Read the next record header record into current.  This reads the file data into the record header itself
        // by buffering file read I/O.  Note that the file stream is still in a position where it is ready to read
        // the data of the record, on the stream object.
        public bool ReadRecordHeader(long filePos)
        {
            // If the file position is the same as it was for the current record header (already read from the file 
            // into the variable), we just need to seek to where were supposed to be in the file:
            if (m_currentFilePos == filePos)
            {
                // The cached header is reused. Seeking past it leaves the stream at the record
                // data, just as a fresh read would.
                m_dataFile.Seek(filePos + m_recordHeaderLength, SeekOrigin.Begin);
            }
            else
            {
                m_currentRecHeader  = new RecordHeader();

                if (ReadRecordHeader(filePos, m_currentRecHeader) == false)
                {
                    // Resetting the cached position stops a failed or partial header from being
                    // reused by the next call.
                    m_currentFilePos  = 0;
                    return false;				// read failed
                }

                // The position is stored only after a successful read, so the cache always matches
                // m_currentRecHeader.
                m_currentFilePos = filePos;
            }

            return true;
        }


        // This call performs the basic file I/O for reading a record header, given a buffer with enough room to
        // read all of the expected bytes in.  If successfull, it will return values in the version that were
        // passed in from the caller, rather than the internal current record header state, so that the user
        // could be reading multiple headers:
        public bool ReadRecordHeader(long filePos, RecordHeader header)
        {
            // The stream is left just after the header, ready for the record data.
            m_dataFile.Seek(filePos, SeekOrigin.Begin);
            if (header.Read(m_dataFile, m_recordHeaderLength) == false)
            {
                return false;
            }

            return true;
        }


        // Every file position is reported as valid.
        //
        // Returns:
        //		true
        public bool IsValidFilePosition(long filePos, int bufLen)
        {
            return true;
        }


        // The max datafile length, based on filepointer size
        // If the file pointer size is unknown then 0 is returned  
        // The max file size is based on the size of a pointer
        private long GetMaxDatafileLength(int filePointerLength)
        {
            int FP_LEN = filePointerLength;

            switch (FP_LEN)
            {
                // The limit grows by a factor of 256 for each pointer byte. For example, 4 bytes
                // give 2^32 = 4 GB, 5 give 2^40 = 1 TB, 6 give 256 TB and 7 give 65536 TB. Any
                // other size returns 0.
                case 4 : return 4L/*GB*/ * 1024 * 1024 * 1024;
                case 5 : return 1L/*TB*/ * 1024 * 1024 * 1024 * 1024;
                case 6 : return 256L/*TB*/ * 1024 * 1024 * 1024 * 1024;
                case 7 : return 65536L/*TB*/ * 1024 * 1024 * 1024 * 1024;
                default : return 0;
            }
        }
        // ...and that's the end of VFileReader
    }

 


 
    // The IndexHeader structure holds the header information about the file + the index record
    // structures.
    public class IndexHeader
    {
        /// <summary>
        /// Holds the index file's header fields. The default pointer size is 5 bytes.
        /// </summary>
        private UInt32 version;
        private Int32 numberOfPages;
        private Int32 maxRecordNumber;
        private UInt32 filePointerSize;

        public IndexHeader()
        {
            version = 3;     // magic number

            numberOfPages = 0;
            maxRecordNumber = 0;
            filePointerSize = 5;
        }



        public UInt32 Version
        {
            get { return version; }
            set { version = value; }
        }

        public Int32 NumberOfPages
        {
            get { return numberOfPages; }
            set { numberOfPages = value; }
        }

        public Int32 MaxRecordNumber
        {
            get { return maxRecordNumber; }
            set { maxRecordNumber = value; }
        }

        // The bitmap follows the header and the index pages.
        public long GetBitmapOffset()
        {
            // The 16 bytes are the four 4-byte header fields. Each page holds 1024 entries of
            // filePointerSize bytes. For example, 3 pages with 5-byte pointers put the bitmap at
            // 16 + 3*1024*5 = 15376.
            long offset = 16;

            return offset + (numberOfPages * 1024L * filePointerSize);
        }

        public UInt32 FilePointerSize
        {
            get { return filePointerSize; }
            set { filePointerSize = value; }
        }

        public Int32 GetMaxRecordNumber()
        {
            return maxRecordNumber;
        }

        public void Reset()
        {
            version = 3;     // magic number

            numberOfPages = 0;
            maxRecordNumber = 0;
        }
    }



    /// <summary>
    /// One index entry. A position of 0 means the record is deleted.
    /// </summary>
    public class IndexRec
    {
        private long position;

        public IndexRec(long position)
        {
            SetPosition(position);
        }

        public bool Read(FileStream pStream, Int32 recordSize)
        {
            position = 0;
            // The buffer is zeroed and 8 bytes long, so a pointer shorter than 8 bytes (for
            // example 5) leaves the high bytes 0 before conversion to Int64. A recordSize above 8
            // would overrun the buffer and throw.
            byte[] buf = new byte[8];

            // The reader is not disposed, so the index stream stays open.
            BinaryReader bin = new BinaryReader(pStream);
            bin.Read(buf, 0, recordSize);
            position = BitConverter.ToInt64(buf, 0);
            return true;

        }

        public bool Write(MemoryStream pStream, Int32 recordSize)
        {
            // not supported
            return false;
        }

        public bool IsDeleted()
        {
            return (position == 0);
        }

        // Delete the record
        public void SetDeleted()
        {
            position = 0;
        }

        // Set and get position:
        //
        public long GetPosition()
        {
            return position;
        }

        public void SetPosition(long pos)
        {
            position = pos;
        }
    }
}
