/*
 * Models two RPF frame-file sections as mutable field holders that write themselves to a
 * BinaryWriter through the Write overloads inherited from LittleBigEndianBase, one field at a
 * time. FrameFileIndexSectionSubheader writes five scalar fields. ColorConverterSubsection owns
 * two ColorConverterOffsetRecord objects, sets their table offsets and fills their tables in its
 * constructor, and writes its own header, then both records, then both tables. Write reads the
 * fields as they stand, so callers must set any values other than the defaults before calling it.
 */
using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
	/// <summary>
	/// Nonzero defaults come from field initializers, so a new instance can be written without any
	/// setup.
	/// </summary>
	public class FrameFileIndexSectionSubheader : LittleBigEndianBase, IWriter
	{
		private byte m_Classification = 0x55;
		private uint m_Offset;
		private uint m_NumIndexRecords;
		private ushort m_NumPathnameRecords;
		private ushort m_IndexRecordLength = 33;

		public FrameFileIndexSectionSubheader() { }

		public byte Classification
		{
			get { return m_Classification; }
			set { m_Classification = value; }
		}

		public uint Offset
		{
			get { return m_Offset; }
			set { m_Offset = value; }
		}

		public uint NumIndexRecords
		{
			get { return m_NumIndexRecords; }
			set { m_NumIndexRecords = value; }
		}

		public ushort NumPathnameRecords
		{
			get { return m_NumPathnameRecords; }
			set { m_NumPathnameRecords = value; }
		}

		public ushort IndexRecordLength
		{
			get { return m_IndexRecordLength; }
			set { m_IndexRecordLength = value; }
		}

		/// <summary>
		/// The order of these calls is the order of fields in the output. Each call picks its
		/// overload from the field's C# type, so changing a field's type changes how it is written.
		/// </summary>
		public void Write(BinaryWriter bw)
		{
			this.Write(bw, m_Classification);
			this.Write(bw, m_Offset);
			this.Write(bw, m_NumIndexRecords);
			this.Write(bw, m_NumPathnameRecords);
			this.Write(bw, m_IndexRecordLength);
		}
	}

	/// <summary>Color/Grayscale section</summary>
	public class ColorConverterSubsection : LittleBigEndianBase, IWriter
	{
		private uint m_OffsetTableOffset = 8;
		private ushort m_OffsetRecordLength = 18;
		private ushort m_RecordLength = 4;

		/// <summary>
		/// Exactly two records are created here. The constructor and Write both use indexes 0 and 1
		/// directly, so the array must keep at least two elements.
		/// </summary>
		private ColorConverterOffsetRecord[] m_ColorConverterOffsetRecords = new ColorConverterOffsetRecord[2] { new ColorConverterOffsetRecord(), new ColorConverterOffsetRecord() };

		public ColorConverterSubsection()
		{
			this.m_ColorConverterOffsetRecords[0].ColorConverterTableOffset = 44;
			this.m_ColorConverterOffsetRecords[0].TargetColorOffsetTableOffset = 23;

			this.m_ColorConverterOffsetRecords[1].ColorConverterTableOffset = 908;
			this.m_ColorConverterOffsetRecords[1].TargetColorOffsetTableOffset = 40;

			// Record 0 gets values from Next(32), which is 0 to 31. Record 1 gets values from
			// Next(16), which is 0 to 15. Table contents therefore generally differ from one
			// instance to the next.
			Random rnd = new Random();
			// The bound 216 matches the length of the TableEntry array that
			// ColorConverterOffsetRecord allocates; a larger bound would throw
			// IndexOutOfRangeException.
			for (int i = 0; i < 216; i++)
			{
				this.m_ColorConverterOffsetRecords[0].TableEntry[i] = (uint)rnd.Next(32);
				this.m_ColorConverterOffsetRecords[1].TableEntry[i] = (uint)rnd.Next(16);
			}
		}

		public uint OffsetTableOffset
		{
			get { return m_OffsetTableOffset; }
			set { m_OffsetTableOffset = value; }
		}

		public ushort OffsetRecordLength
		{
			get { return m_OffsetRecordLength; }
			set { m_OffsetRecordLength = value; }
		}

		public ushort RecordLength
		{
			get { return m_RecordLength; }
			set { m_RecordLength = value; }
		}

		/// <summary>
		/// Returns the live array, so callers can change the records in place before Write.
		/// </summary>
		public ColorConverterOffsetRecord[] ColorConverterOffsetRecords
		{
			get { return m_ColorConverterOffsetRecords; }
		}

		#region IWriter Members

		public void Write(BinaryWriter bw)
		{
			this.Write(bw, m_OffsetTableOffset);
			this.Write(bw, m_OffsetRecordLength);
			this.Write(bw, m_RecordLength);
			this.m_ColorConverterOffsetRecords[0].Write(bw);
			this.m_ColorConverterOffsetRecords[1].Write(bw);
			// The tables are written only after both records' scalar fields, not next to each
			// record: all of record 0's entries come first, then all of record 1's.
			for (int index = 0; index < 2; index++)
			{
				// The count comes from TableEntry.Length, not NumberOfColorConverterRecords, so
				// changing that property does not change how many entries are written.
				for (int i = 0; i < this.m_ColorConverterOffsetRecords[index].TableEntry.Length; i++)
				{
					this.Write(bw, m_ColorConverterOffsetRecords[index].TableEntry[i]);
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Its own Write emits only the five scalar fields. ColorConverterSubsection writes the
	/// TableEntry values separately.
	/// </summary>
	public class ColorConverterOffsetRecord : LittleBigEndianBase, IWriter
	{
		private ushort m_TableID = 5;
		private uint m_NumberOfColorConverterRecords = (uint) 216;
		private uint m_ColorConverterTableOffset = 0;
		private uint m_SourceColorOffsetTableOffset = 6;
		private uint m_TargetColorOffsetTableOffset = 0;
		/// <summary>
		/// The array length is fixed at 216 because the property has no setter; only the contents
		/// can change.
		/// </summary>
		private uint[] m_TableEntry = new uint[216];

		public ColorConverterOffsetRecord(){}

		public ushort TableID
		{
			get { return m_TableID; }
			set { m_TableID = value; }
		}

		public uint NumberOfColorConverterRecords
		{
			get { return m_NumberOfColorConverterRecords; }
			set { m_NumberOfColorConverterRecords = value; }
		}

		public uint ColorConverterTableOffset
		{
			get { return m_ColorConverterTableOffset; }
			set { m_ColorConverterTableOffset = value; }
		}

		public uint SourceColorOffsetTableOffset
		{
			get { return m_SourceColorOffsetTableOffset; }
			set { m_SourceColorOffsetTableOffset = value; }
		}

		public uint TargetColorOffsetTableOffset
		{
			get { return m_TargetColorOffsetTableOffset; }
			set { m_TargetColorOffsetTableOffset = value; }
		}

		public uint[] TableEntry
		{
			get { return m_TableEntry; }
		}

		#region IWriter Members

		public void Write(BinaryWriter bw)
		{
			this.Write(bw, m_TableID);
			this.Write(bw, m_NumberOfColorConverterRecords);
			this.Write(bw, m_ColorConverterTableOffset);
			this.Write(bw, m_SourceColorOffsetTableOffset);
			this.Write(bw, m_TargetColorOffsetTableOffset);
		}
		#endregion
	}
}
