/*
 * A PropertyGrid drawn in 8.25 pt Tahoma that, after the standard Tab handling, moves selection
 * and focus to the control behind the current foreground window.
 */
namespace ESRI.Production.Desktop
{
	using System;
	using System.ComponentModel;
  using System.Windows.Forms;
  
  using System.Security;
  using System.Drawing;
  using System.Data;
  using System.Runtime.InteropServices;

  [Guid("97CC7CB6-6E41-34A7-8DF7-B8B10BA8E4F1")]
  public class PLTSPropertyGrid : System.Windows.Forms.PropertyGrid
  {
    [DllImport("user32.dll")]
    static extern int GetForegroundWindow();

    private System.ComponentModel.IContainer components = null;

    public PLTSPropertyGrid()
    {
      try
      {
        // A failure while setting up the font goes to the shared handler, so construction does not
        // throw.
        InitializeComponent();
      }
      catch(System.Exception ex)
      {
        ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
    }
  
    /// <summary>
    /// The base Tab handling runs first and its result is returned unchanged; the extra focus step
    /// runs afterwards, and any exception in it goes to the shared handler instead of interrupting
    /// the key press.
    /// </summary>
    protected override bool ProcessTabKey(bool forward)
    {
      bool value = base.ProcessTabKey(forward);
      
      try
      {
        int handle = GetForegroundWindow();
      
        IntPtr hwnd = new IntPtr(handle);
        
        // FromHandle resolves only to a .NET control that owns this window handle.
        Control ctrl = Control.FromHandle(hwnd);
        
        GridItem item = this.SelectedGridItem;
        
        GridItemCollection coll = item.Parent.GridItems;
        
        int n=-1;
        
        foreach (GridItem gridItem in coll)
        {
          n ++;
          
          if (gridItem == item)
            break;
        }
        
        ctrl.Select();
        ctrl.Focus();
      }
      catch(System.Exception ex)
      {
        ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
      
      return value;
    }
    
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only when called through Dispose, not from
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// PropertyGrid
			// 
			this.SuspendLayout();
			
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			
			this.ResumeLayout(false);
		}


		#endregion
  
  }
}
