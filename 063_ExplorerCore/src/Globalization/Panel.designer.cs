using System.Windows.Forms;

namespace ExplorerCore.Globalization
{
	class Panel: System.Windows.Forms.Panel
	{
		public Panel() 
		{
			if (RTLHelper.IsRTL)
			{
				this.RightToLeft = RightToLeft.Yes;
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				RTLHelper.SetStyle(ref cp);
				return cp;
			}
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			RTLHelper.ProcessChildren(this);
		}
	}
}
