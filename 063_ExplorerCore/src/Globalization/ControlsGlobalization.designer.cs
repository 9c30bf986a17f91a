using System.Windows.Forms;

namespace ExplorerCore.Globalization
{
	class LeftToRightTextBox: System.Windows.Forms.TextBox
	{
		public override RightToLeft RightToLeft
		{
			get
			{
				return RightToLeft.No;
			}
			set
			{
				base.RightToLeft = RightToLeft.No;
			}
		}
	}

	class LeftToRightLabel : System.Windows.Forms.Label
	{
		public override RightToLeft RightToLeft
		{
			get
			{
				return RightToLeft.No;
			}
			set
			{
				base.RightToLeft = RightToLeft.No;
			}
		}
	}
}
