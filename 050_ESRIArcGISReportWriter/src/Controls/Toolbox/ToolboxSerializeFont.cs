/*
 * Writes a Font as a fixed sequence of binary fields and rebuilds it from the same sequence. Load
 * reads exactly what Save writes, in the same order: name, bold, char set, vertical flag, size,
 * italic, underline, strikeout, unit. Any change to one method must be mirrored in the other.
 */
using System.Drawing;
using System.IO;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	internal class ToolboxSerializeFont
	{
		internal static void Save(BinaryWriter writer, Font font)
		{
			writer.Write(font.Name);
			writer.Write(font.Bold);
			writer.Write(font.GdiCharSet);
			writer.Write(font.GdiVerticalFont);
			writer.Write(font.Size);
			writer.Write(font.Italic);
			writer.Write(font.Underline);
			writer.Write(font.Strikeout);		
			// The GraphicsUnit enum is stored as its 32-bit integer value and cast back in Load.
			writer.Write((int)font.Unit);
		}

		internal static Font Load(BinaryReader reader)
		{
			string strName = reader.ReadString();
			
			bool bBold = reader.ReadBoolean();
			
			byte bGdiCharSet = reader.ReadByte();
			
			bool bGdiVerticalFont = reader.ReadBoolean();
			
			float fSize = reader.ReadSingle();
			
			bool bItalic = reader.ReadBoolean();
			
			bool bUnderline = reader.ReadBoolean();

			bool bStrikeout = reader.ReadBoolean();
			
			GraphicsUnit unit = (GraphicsUnit)(reader.ReadInt32());


			// The four style flags are OR-ed into one FontStyle. For example, bold and italic true
			// with the others false gives Bold | Italic.
			FontStyle style = FontStyle.Regular;
			if(true == bBold)
				style |= FontStyle.Bold;

			if(true == bItalic)
				style |= FontStyle.Italic;

			if(true == bUnderline)
				style |= FontStyle.Underline;

			if(true == bStrikeout)
				style |= FontStyle.Strikeout;

			return new Font(strName, fSize, style, unit, bGdiCharSet, bGdiVerticalFont);
		}
	}
}
