/*
 * Shows a help string on a page: the constructor stores the text, and loading adds it as a label
 * on the designer-built panel.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
  internal partial class HelpPage : Page
  {
    private string m_helpTip;
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="helpTip">The string to be displayed</param>
    public HelpPage(string helpTip)
      : base()
    {            
      InitializeComponent();     
      m_helpTip = helpTip;
    }

    protected override void OnLoad(EventArgs e)
    {    
      // The label is added at load, after InitializeComponent has created the panel.
      DynamicPanel.AddLabel(m_helpTip);
      
      base.OnLoad(e);
    }
  }
}
