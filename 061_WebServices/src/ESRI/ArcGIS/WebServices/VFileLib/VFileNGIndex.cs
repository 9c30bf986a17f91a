/*
 * Reads an index file kept next to a data file; the index path is the data path with its last
 * character replaced by 'x'. Open opens the file for reading and ReadHeader loads the index header
 * and a page bitmap. GetIndexPosition turns a 1-based record number into a byte offset: records
 * sit 1024 per page, and only pages whose bitmap bit is set are stored, in order after a 16-byte
 * header. ReadIndex seeks to that offset and loads one IndexRec into m_currentIdx, which
 * IsRecordDeleted, IsLiveRecord and GetFilePosition then inspect.
 */
using ESRI.ArcGIS.ADF;
using System;
using System.IO;

namespace ESRI.ArcGIS.WebServices.VFileLib
{
	public struct FileHeader
	{
		private uint version;
		private int numRecords;
		private int maxRecordSize;
		private int filePointerSize;
		private long freeSpace;
		private long fileSize;
		private long userHeaderPos;
		
		public uint Version 
		{ 
			get{return version;}
			set{version = value;}
		}

		public int RecordCount {get{ return numRecords;}
				  set{numRecords = value;}}

		/// <summary>
		/// Version 1 headers add the file pointer size to the 4-byte length. With version 1 and a
		/// pointer size of 5 this gives 9; every other version gives 4.
		/// </summary>
		public int GetRecordHeaderLength()
		{
			return 4 + (version == 1 ? filePointerSize : 0);
		}

		public long FileSize { get{return fileSize;}
				     set{fileSize = value;}		}

		public long FreespaceSize { get{return freeSpace;}
					    set{freeSpace = value;}}

		public long UserHeaderPos { get{return userHeaderPos;}
				      set{userHeaderPos = value;}		}

		public int MaxRecordSize {get{return maxRecordSize;}
					 set{maxRecordSize = value;}}

		public int FilePointerLength {get{return filePointerSize;}
					     set{filePointerSize = value;}}

		/// <summary>
		/// Defaults: version 3, pointer size 5, every count and position 0.
		/// </summary>
		private void Reset()
		{
			version = 3;
			numRecords = 0;
			maxRecordSize = 0;
			filePointerSize = 5;
			fileSize = 0;
			freeSpace = 0;
			userHeaderPos = 0;
		}

	}

	public class RecordHeader
	{
		private int recordLen;
		private uint recordNumber;
		private int extra;

        public RecordHeader()
        {
        }
		public RecordHeader(int recLen, uint recNum, int ext)
		{
			recordLen = recLen;
			recordNumber = recNum;
			extra = ext;
		}

		/// <summary>
		/// Reads three Int32 values (12 bytes) from the stream's current position. It returns false
		/// if the read throws, for example at end of stream.
		/// </summary>
		public bool Read(FileStream pStream, int headerLength)
		{
			try
			{
				BinaryReader reader = new BinaryReader(pStream);
				recordLen = reader.ReadInt32();
				recordNumber = reader.ReadUInt32();
				extra = reader.ReadInt32();
			}
			catch(Exception )
			{
				return false;
			}
			return true;
		}
		

		public bool Write(MemoryStream pStream, int headerLength)
		{
			int chunk = 12;
			byte[] bytes = new byte[chunk];
			pStream.Write(bytes, 0, chunk) ;
			return true;
		}

		/// <summary>
		/// A negative record length marks the record as deleted.
		/// </summary>
		public bool IsDeleted()
		{
			return recordLen < 0;
		}

		public uint RecordNumber {set{recordNumber = value;}}

		public int RecordLength {get{return recordLen;}
					 set{recordLen = value;}}

	}


   
    
	public class VFileNGIndex
	{
		private string m_path;
		private int m_pageSize;


		public Mode m_mode;
		private int m_currentRecNum;
		private int m_recordSize;
		private int m_currentVirtualPage;
		private int m_currentPhysicalPage;
		private IndexHeader m_indexHeader;
		private FileStream m_indexFile;
		private BitSet m_pBitSet;
        private IndexRec m_currentIdx;
		private long m_maxDatafileLength;
        
		/// <summary>
		/// The index path is derived at once, so an empty data path throws
		/// ArgumentOutOfRangeException here. The page caches start at -1, meaning no page has been
		/// located yet.
		/// </summary>
		public VFileNGIndex(string path)
		{
            m_path = S_IndexPath(path);
			m_indexFile = null;
			m_mode = Mode.eReadOnly;
			m_currentPhysicalPage = -1;
			m_currentVirtualPage = -1;
		}

		public bool Create(Mode mode, bool shareWrite, bool recycleRecordNumbers)
		{
			return true;
		}

		/// <summary>
		/// Reopening closes the current file first. The file is always opened read-only with shared
		/// read, whatever mode is recorded.
		/// </summary>
		public bool Open(Mode mode, bool shareWrite, bool neverMemoryMap)
		{
			if(IsOpen())
				Close();

			try
			{
				m_mode = mode;
                m_indexFile = new FileStream(m_path, FileMode.Open, FileAccess.Read, FileShare.Read);

                if (!ReadHeader()) // second the header is read into memory 
				{
					return false;
				}
			}
			catch(Exception e)
			{
				return false;
			}
			return true;
		}
		
		public bool IsOpen()
		{
			return (m_indexFile != null);
		}

		public void Close()
		{
			if(!IsOpen())
				return;

			m_indexFile.Close();
			m_indexFile = null;
			m_currentRecNum = 0;
			m_currentVirtualPage = -1;
			m_currentPhysicalPage = -1;
		}

		public bool RefreshHeader()
		{
			return ReadHeader();
		}



		/// <summary>
		/// Returns -1 for a number above the maximum and 0 when the index entry cannot be read.
		/// </summary>
		public long GetFilePosition(int recNum) //index
		{
			if(!IsValidRecordNumber(recNum))
				return -1;

			if(!ReadIndex(recNum))
				return 0;

			return m_currentIdx.GetPosition();
		}

		public bool SetFilePosition(int recNum, long filePos) //index
		{
            return true;
		}

		/// <summary>
		/// Out-of-range or unreadable entries count as deleted, which lets GetMinRecordNumber skip
		/// them.
		/// </summary>
		public bool IsRecordDeleted(int recNum)
		{
			if(!IsValidRecordNumber(recNum))
			{
				return true;
			}
			if(!ReadIndex(recNum))
			{
				return true;
			}
            
            return m_currentIdx.IsDeleted();
		}
		
		public bool IsValidRecordNumber(int recNum)
		{
			return recNum <= m_indexHeader.GetMaxRecordNumber();
		}

		/// <summary>
		/// A record is live when its stored data position is greater than zero.
		/// </summary>
		public bool IsLiveRecord(int recNum)
		{
			if(!IsOpen())
			{
				return false;
			}
			
			if(!IsValidRecordNumber(recNum))
			{
				return false;
			}

			
			if(!ReadIndex(recNum))
			{
				return false;
			}
	        
			return (m_currentIdx.GetPosition() > 0);			
		}	
	
		/// <summary>
		/// The first stored page p gives the first candidate record p*1024+1. If bit 2 is the first
		/// one set, the search starts at 2049 and steps past deleted records, returning -1 once it
		/// passes the maximum record number.
		/// </summary>
		public int GetMinRecordNumber()
		{
			int nextSet = m_pBitSet.GetNextSet(-1);
			
			if(nextSet == -1)
			{
				return -1;
			}
			
			int recNum = nextSet * 1024 ;
			recNum++;
			
			while(IsRecordDeleted(recNum))
			{
				recNum++;
				if(recNum > m_indexHeader.GetMaxRecordNumber()) 
				{
					return -1;
				}
			}
			
			return recNum;
		}

		public int GetMaxRecordNumber()
		{
			return m_indexHeader.GetMaxRecordNumber();
		}

		public long GetIndexPosition(int recNum) //index
		{
			// Worked example: record 2050 is on virtual page 2049/1024 = 2, in slot 2049%1024 = 1.
			int virtualPage = (recNum -1) / 1024 ;
			
			if (virtualPage != m_currentVirtualPage)
			{
				if((virtualPage > m_pBitSet.GetSize()) || (!m_pBitSet.IsSet(virtualPage)))
					return -1;

				int h = m_currentVirtualPage;
                m_currentVirtualPage = virtualPage;

                // When the bitmap's size equals its count, physical and virtual pages match. If
                // the page is the next set page after the previous one, the physical page just
                // advances by one. Otherwise it is recomputed from Count.
                if (m_pBitSet.GetSize() == m_pBitSet.Count())
                    m_currentPhysicalPage = m_currentVirtualPage;
                else if (h > -1 && m_pBitSet.GetNextSet(h) == virtualPage)
                    m_currentPhysicalPage++;
                else
                    m_currentPhysicalPage = m_pBitSet.Count(m_currentVirtualPage) - 1;
			}

            // The 16 bytes are the four 4-byte header fields read in ReadHeader. With record size
            // 5 and record 2050 on physical page 2, the offset is 16 + 2*5120 + 1*5 = 10261.
            int pos = 16;
			pos += (m_currentPhysicalPage * m_pageSize);
			pos += ((recNum - 1 ) % 1024) * m_recordSize;
			
			return pos;
			
		}

		private bool ReadIndex(int recNum) //index
		{
			if(!IsOpen())
				return false;

			if(!IsValidRecordNumber(recNum))
			{
				return false;
			}
			
			try
			{
				long position = GetIndexPosition(recNum);
				if(position == -1)
					return false;

				m_indexFile.Seek(position, SeekOrigin.Begin);

                // One IndexRec is reused for every read. m_currentRecNum is updated only after a
                // successful read.
                if (m_currentIdx == null)
                    m_currentIdx = new IndexRec(0);
                
                if (!m_currentIdx.Read(m_indexFile, m_recordSize))
					return false;

				m_currentRecNum = recNum;

			}
			catch(Exception e)
			{
				return false;
			}
			
			return true;
		}
   
        private bool ReadHeader() 
		{
			if(!IsOpen())
				return false;

			try
			{
				m_indexFile.Seek(0, SeekOrigin.Begin);
				BitmapHeader bmpHdr ;
                BinaryReader pReader = new BinaryReader(m_indexFile);

                if (m_indexHeader == null)
                    m_indexHeader = new IndexHeader();

                m_indexHeader.Version = pReader.ReadUInt32();
				m_indexHeader.NumberOfPages = pReader.ReadInt32();
				m_indexHeader.MaxRecordNumber = pReader.ReadInt32();
				m_indexHeader.FilePointerSize = pReader.ReadUInt32();
                
				// The bitmap block starts at an offset computed by IndexHeader. It has four Int32
				// fields followed by size*4 bytes of bitmap data.
				long bitMapPosition = m_indexHeader.GetBitmapOffset();
				m_indexFile.Seek(bitMapPosition, SeekOrigin.Begin);
                
				bmpHdr.size=pReader.ReadInt32();
				bmpHdr.nBits=pReader.ReadInt32();
				bmpHdr.nBitsSet=pReader.ReadInt32();
				bmpHdr.posLastBit=pReader.ReadInt32();

                byte[] pMapIds = null;
                if (bmpHdr.size > 0)
				{
					int byteCount = Convert.ToInt32(bmpHdr.size*4);
					pMapIds = new byte[byteCount];
					// A short read of the bitmap fails the whole header load.
					if (m_indexFile.Read(pMapIds, 0, byteCount) != byteCount)
                        return false;
				}

				if(m_pBitSet != null)
                    m_pBitSet = null;

				m_pBitSet = new BitSet(pMapIds, bmpHdr.size, bmpHdr.nBits, bmpHdr.nBitsSet, bmpHdr.posLastBit);
				// Each index entry is one file pointer long, and a page holds 1024 entries. A
				// pointer size of 5 gives 5120-byte pages and a maximum data file length of 2^40.
				m_recordSize = Convert.ToInt32(m_indexHeader.FilePointerSize);
				m_pageSize = m_recordSize * 1024;
				m_maxDatafileLength = GetMaxDatafileLength(m_recordSize);
			}
			catch(Exception e)
			{
				return false ;
			}
			
			return true ;		
		}
        
		/// <summary>
		/// Returns 2^(8n) for pointer lengths n from 4 to 7; for example, 4 gives 4294967296. Any
		/// other length gives 0.
		/// </summary>
		private long GetMaxDatafileLength(int filePointerLength)
		{
			switch(filePointerLength)
			{
				case 4:
					return (long)Math.Pow(2, 4*8);
				case 5:
					return (long)Math.Pow(2, 5*8);
				case 6:
					return (long)Math.Pow(2, 6*8);
				case 7:
					return (long)Math.Pow(2, 7*8);
				default:
					return 0;
			}
				
		}

        /// <summary>
        /// Replaces the final character with 'x'. For example "data.vf1" becomes "data.vfx".
        /// </summary>
        public string S_IndexPath(string dataPath)
        {
            string path = dataPath;
            int len = path.Length;
            int s = len - 1;

            path = path.Remove(s, 1);
            path = path.Insert(s, "x");
            return path;
        }

       
	}
}
