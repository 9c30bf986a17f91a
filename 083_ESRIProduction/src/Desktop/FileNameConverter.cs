/*
 * Converts strings to file names for property editing. A non-empty string containing a character
 * Windows forbids in file names shows an error box through the nested FileMessageBox and yields
 * null; all other input goes to the base string converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class FileNameConverter : 
            PLTSBaseStringConverter
    {
        public FileNameConverter()
        {
		}

		/// <summary>
		/// Strings are always accepted; other source types defer to the base converter.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
   			// Null, non-string and empty values skip the check and go straight to the base
   			// conversion.
   			if (null != value && value is string && 0 < ((string)value).Length)
			{
				string sValue = value as string;
				if (sValue.Contains("\\") || sValue.Contains("/") ||
					sValue.Contains(":") || sValue.Contains("*") ||
					sValue.Contains("?") || sValue.Contains("\"") ||
					sValue.Contains("<") || sValue.Contains(">") ||
					sValue.Contains("|"))
				{
					string strMessage = ProductionSolutionInternalDesktop.CKBFileNameErrorMessage;
					FileMessageBox.Show(ProductionSolutionInternalDesktop.CKBFileNameErrorCaption,
						strMessage, MessageBoxIcon.Error, MessageBoxButtons.OK);
					return null;
				}
			}
			return base.ConvertFrom (context, culture, value);
		}

        [ComVisible(false)]
		public class FileMessageBox
		{
			static int m_intDisplayCount = 0;
			public static void Show(string strTitle, string strMessage, MessageBoxIcon enumIcon, MessageBoxButtons enumButtons)
			{
				int intRemainder;
				Math.DivRem(m_intDisplayCount, 2, out intRemainder);
				if (0 == intRemainder)
				{
					m_intDisplayCount++;
					MessageBox.Show(strMessage, strTitle, enumButtons, enumIcon);
				}
				// The counter is reset to zero after every call, so each call finds it even and
				// shows the box.
				m_intDisplayCount = 0;
			}
		}
    }
}
