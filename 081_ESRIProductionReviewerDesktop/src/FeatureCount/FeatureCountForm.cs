/*
 * Counts the features of every feature layer in the focused ArcMap map and shows the results three
 * ways: a tree with one top-level node per feature class and one child per subtype, a plain-text
 * report for the clipboard, and CSV buffers for saving. All counting happens once, in the Load
 * handler. The other handlers only read the StringBuilder fields that Load fills, so those fields
 * hold data only after Load has run and until FormClosed clears them. A background timer sets a
 * flag after one second, so the progress dialog appears only for slow runs, and its cancel button
 * stops the layer loop. The Save button writes either the detailed CSV or the per-feature-class
 * CSV, depending on whether the user has expanded any subtype node.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop.Common;
using System.Text;
using Button = System.Windows.Forms.Button;

namespace ESRI.Production.Reviewer.Desktop.FeatureCount
{
  public class FeatureCountForm : Form
  {
    private ESRI.ArcGIS.Framework.AppRef mipApp;
    /// <summary>
    /// Plain-text report built in Load, with padded format strings keeping the columns aligned;
    /// CopyALLMenuItem_Click copies it to the clipboard.
    /// </summary>
    private StringBuilder msbBuf;
    /// <summary>
    /// CSV with one row per subtype, or one per feature class when the class has no subtypes, using
    /// the columns layer, class, subtype code, subtype name and count.
    /// </summary>
    private StringBuilder msCSV;

    /// <summary>
    /// CSV with one row per feature class plus a grand-total row; Save writes it when no subtype
    /// node is expanded.
    /// </summary>
    private StringBuilder msCSVFCOnly;
    /// <summary>
    /// Six-column CSV with a row per feature class followed by its subtype rows, plus a grand-total
    /// row; Save writes it when at least one feature class node with children is expanded.
    /// </summary>
    private StringBuilder msCSVNewFormat;

    // Bug #72174 - To reduce flicker of the progress dialog helper
    // if the feature count runs very quickly we don't want to show it.
    // If it runs too long, we want to show it.
    System.Timers.Timer tmrKeepTime = new System.Timers.Timer();
    /// <summary>
    /// Set by the timer's callback, which runs off the UI thread, and read by the Load loop; once
    /// it is true, the next layer either shows or steps the progress dialog.
    /// </summary>
    Boolean mbShowProgress;

    # region "Constructors"
    /// <summary>
    /// The host application is kept for its focus map and for the window handle that parents the
    /// progress dialog.
    /// </summary>
    public FeatureCountForm(ESRI.ArcGIS.Framework.AppRef ipApp)
    {
      InitializeComponent();
      Text = Properties.Resources.FeatureCountDialogTitle;
      btnSaveCSV.Text = ReviewerDesktopDotNet.RevTotalFeatureCountSaveButtonCaption;
      sfd.Title = ReviewerDesktopDotNet.RevTotalFeatureCountSaveDialogTitle;
      sfd.Filter = string.Format(ReviewerDesktopDotNet.FeatureCountCSVFiilter, "*.csv", "*.txt", "*.*");

      // Bug #72174 - To reduce flicker of the progress dialog helper
      tmrKeepTime.Interval = 1000; // 1 second
      tmrKeepTime.Enabled = true;
      tmrKeepTime.Elapsed += new System.Timers.ElapsedEventHandler(tmrKeepTime_Elapsed);

      mipApp = ipApp;
    }
    #endregion

      
    // Bug #72174 - To reduce flicker of the progress dialog helper
    void tmrKeepTime_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
      // Stopping the timer inside its own handler makes it fire once; the flag then stays set for
      // the rest of the run.
      tmrKeepTime.Stop();
      mbShowProgress = true;
    }

    # region "Events"
    /// <summary>
    /// Runs the whole count synchronously on the UI thread when the form loads, visiting layers in
    /// the map's enumeration order. Any exception aborts the run with a message box, and rows
    /// already appended stay in the buffers and the tree.
    /// </summary>
    private void FeatureCountForm_Load(object sender, EventArgs e)
    {
      TreeNode featureClassTreeNode = null;
      msbBuf = new StringBuilder();
      msCSV = new StringBuilder();
      msCSVFCOnly = new StringBuilder();
      msCSVNewFormat = new StringBuilder();
      int FCTotal = 0;
      int i_txtLength = 0;
      mbShowProgress = false;

      Text = Properties.Resources.FeatureCountDialogTitle;

      try
      {
        this.Cursor = Cursors.WaitCursor;
        IMap ipCurrentMap = (mipApp.Document as IMxDocument).FocusMap as IMap;
        // Only get Feature layers and Raster Catalogs
        string strClassName = "{40A9E885-5533-11d0-98BE-00805F7CED21}";
        ESRI.ArcGIS.esriSystem.IUID ipUid = new UIDClass() as IUID;
        ipUid.Value = strClassName;
        // The UID restricts the enumeration to layers of that class, and passing true also
        // descends into group layers.
        IEnumLayer ipLayers = ipCurrentMap.get_Layers(ipUid as UID, true);
        ipLayers.Reset();
        ILayer ipLayer = null;
        // One query filter is reused for every subtype query; its SubFields and WhereClause are
        // overwritten for each feature class and each subtype.
        IQueryFilter qf = new QueryFilterClass();

        // Bug #72174 - To reduce flicker of the progress dialog helper
        tmrKeepTime.Start();


        using (var pdh = new ProgressDialogHelper(mipApp.hWnd, true))
        {
           // StepReturn doubles as the cancel flag: it becomes true when the user cancels, and
           // each enclosing loop then breaks on it.
           bool StepReturn = false;
          int Count = 0;

          // Each CSV buffer starts with its header line, and every data row is prefixed with \r\n,
          // so no trailing newline is written.
          msCSV.Append("Feature Layer,Feature Class,Subtype Code,Subtype Name,Total Count");
          msCSVFCOnly.Append("Feature Layer,Feature Class,Total Count");
          msCSVNewFormat.Append("Feature Layer,Feature Class,Total Count,Subtype Code,Subtype Name,Subtype Count");

          while ((ipLayer = ipLayers.Next()) != null)
          {
            // The dialog is only touched after the timer has fired: the first layer after that
            // shows it, and later layers step it and check for cancellation.
            if (mbShowProgress == true)
            {
              if (pdh.ProgressShown == true)
              {
                StepReturn = !pdh.StepAndContinue(String.Format(Properties.Resources.FeatureCountProgressText1, ipLayer.Name));
                if (StepReturn == true)
                {
                  break;
                }
              }
              else
              {
                pdh.ShowProgressDialog(Properties.Resources.FeatureCountProgressText2, String.Format(Properties.Resources.FeatureCountProgressText1, ipLayer.Name));
              }
            }

            IFeatureLayer ipFeatureLayer = ipLayer as IFeatureLayer;
            if (ipFeatureLayer.FeatureClass != null)
            {
              IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;
              // A null filter counts every feature in the class itself, so any definition query on
              // the layer is not applied.
              Count = (int)ipFeatureClass.FeatureCount(null);
              string strFeatureClassName = ((IDataset)ipFeatureClass).Name;
              msbBuf.Append(string.Format(ReviewerDesktopDotNet.FeatureCountFeatureClass, ipFeatureLayer.Name, strFeatureClassName, Count) + "\r\n");
              featureClassTreeNode = featureCountTreeView.Nodes.Add(string.Format(ReviewerDesktopDotNet.FeatureCountFeatureClass, ipFeatureLayer.Name, strFeatureClassName, Count) + "\r\n");
              FCTotal += Count;
              // The feature-class row in the six-column CSV leaves the three subtype columns
              // empty.
              msCSVNewFormat.Append("\r\n" + ipFeatureLayer.Name + "," + strFeatureClassName + "," + Count + ",,,");

              ISubtypes ipSts = ipFeatureClass as ISubtypes;
              if (null != ipSts && ipSts.HasSubtype == true)
              {
                List<SubtypeEntry> SubtypeCollection = new List<SubtypeEntry>();

                // The longest subtype name sets the width of the name column so the colons line
                // up; 20 is used when every name is empty.
                int iMaxLen = MaxLenForSubtypeDescriptions(ipSts);
                if (iMaxLen == 0) { iMaxLen = 20; }
                // Example: with iMaxLen 6, code 1200, name Road and count 5, the line reads "
                // 1,200 - Road  : 5 " followed by the features text; N0 inserts the current
                // culture's group separator.
                string Format = "{0,8:N0} - {1,-" + iMaxLen + "}: {2} " + ReviewerDesktopDotNet.FeatureCountFeatures + "\r\n";

                string FieldName = ipSts.SubtypeFieldName;
                // Only the subtype field is fetched, because the selection set is used just for
                // its count.
                qf.SubFields = FieldName;

                // If there's subtypes, then loop through each one and run a count by subtype
                int SubTypeCode;
                IEnumSubtype ipSubs = ipSts.Subtypes;
                string SubtypeName = ipSubs.Next(out SubTypeCode);
                ISelectionSet ipSelectionSet;
                SubtypeEntry se;
                while (null != SubtypeName)
                {
                  qf.WhereClause = FieldName + " = " + SubTypeCode;
                  // An ID-set selection on each subtype code gives the number of features carrying
                  // that code.
                  ipSelectionSet = ipFeatureClass.Select(qf, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeIDSet, esriSelectionOption.esriSelectionOptionNormal, null);
                  se = new SubtypeEntry();
                  se.Code = SubTypeCode;
                  se.Name = SubtypeName;
                  se.Count = ipSelectionSet.Count;
                  SubtypeCollection.Add(se);

                  // Inside the subtype loop cancellation is only polled, not stepped, so each
                  // layer advances the dialog once.
                  if (pdh.ProgressShown == true)
                  {
                    StepReturn = !pdh.Continue;
                    if (StepReturn == true)
                    {
                      break;
                    }
                  }

                  SubtypeName = ipSubs.Next(out SubTypeCode);
                }
                // A cancel inside the subtype loop leaves this class partly written: its tree node
                // and count row already exist, but none of its subtype rows are added.
                if (StepReturn == true)
                {
                  break;
                }

                // Sorting by code makes the output order independent of the order in which the
                // subtypes were enumerated.
                SubtypeCollection.Sort(delegate(SubtypeEntry a, SubtypeEntry b)
                {
                  return a.Code.CompareTo(b.Code);
                });

                int TotalSubTypeCount = SubtypeCollection.Sum(entry => entry.Count);
                // Features whose subtype field holds no defined code are reported as the
                // difference. Example: a Count of 100 with subtypes counting 60 and 30 gives an
                // "<all other values>" row of 10, listed before the subtype rows.
                if (Count > TotalSubTypeCount)
                {
                  msbBuf.Append(string.Format("{0,8} - {1}: {2} features\r\n", " ", "<all other values>", Count - TotalSubTypeCount));
                  featureClassTreeNode.Nodes.Add(string.Format("{0,8} - {1}: {2} features\r\n", " ", "<all other values>", Count - TotalSubTypeCount));
                  msCSV.Append("\r\n" + ipFeatureLayer.Name + "," + strFeatureClassName + ",," + "<all other values>," + (Count - TotalSubTypeCount));
                  msCSVNewFormat.Append("\r\n" + ipFeatureLayer.Name + "," + strFeatureClassName + ",,,<all other values>," + (Count - TotalSubTypeCount));
                }

                // print subtype counts
                int i = 0;
                foreach (SubtypeEntry subtype in SubtypeCollection)
                {
                  i++;
                  string strBuf = string.Format(Format, subtype.Code, subtype.Name, subtype.Count);
                  
                  // Keeps the length of the last subtype line written; the grand total is
                  // right-aligned to this width, and the width stays 0 (no padding) if no class
                  // had subtypes.
                  i_txtLength = strBuf.Length;
                  
                  msbBuf.Append(strBuf);
                  featureClassTreeNode.Nodes.Add(strBuf);
                  msCSV.Append("\r\n" + ipFeatureLayer.Name + "," + strFeatureClassName + "," + subtype.Code + "," + subtype.Name + "," + subtype.Count);
                  msCSVNewFormat.Append("\r\n" + ipFeatureLayer.Name + "," + strFeatureClassName + ",," + subtype.Code + "," + subtype.Name + "," + subtype.Count);
                  // The per-feature-class row is written together with the first subtype, so a
                  // class with subtypes gets exactly one row here, and none if its subtype list is
                  // empty.
                  if (1 == i)
                  {
                    msCSVFCOnly.Append("\r\n" + ipFeatureLayer.Name + "," + strFeatureClassName + "," + Count);
                  }
                }
              }
              else
              {
                // Without subtypes the class appears once in each CSV with empty subtype columns,
                // and its tree node has no children.
                msCSV.Append("\r\n" + ipFeatureLayer.Name + "," + strFeatureClassName + ",,," + Count);
                msCSVFCOnly.Append("\r\n" + ipFeatureLayer.Name + "," + strFeatureClassName + "," + Count);
              }
              if (StepReturn == true)
              {
                break;
              }
            }
          }
          if (StepReturn == true)
          {
            // On cancel no grand total is written anywhere, and txtGrandTotal stays empty.
            msbBuf.Append("\r\nCancelled...");
          }
          else
          {
            string s1 = ReviewerDesktopDotNet.FeatureCountGrandTotal;
            string s2 = s1 + " " + FCTotal;

            // Example: with i_txtLength 40, the total text is padded on the left to 40 characters
            // after two blank lines.
            string fmt = "\r\n\r\n{0," + i_txtLength + "}";
            msbBuf.Append(string.Format(fmt, s2));
            txtGrandTotal.Text = s2;

            // The two commas place the grand total in the Total Count column of both formats.
            msCSVFCOnly.Append("\r\n" + "\r\n" + s1 + ",," + FCTotal);
            msCSVNewFormat.Append("\r\n" + "\r\n" + s1 + ",," + FCTotal);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Error occurred : " + ex.Message);
      }
      finally
      {
        // The timer is stopped on every exit path, so a later Elapsed event cannot set the flag
        // after the run.
        tmrKeepTime.Stop();
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Walks the subtype enumerator once and returns the length of the longest name, or 0 when
    /// there are no subtypes or every name is empty.
    /// </summary>
    private int MaxLenForSubtypeDescriptions(ISubtypes ipSubtypes)
    {
      int iMaxLen = 0;

      IEnumSubtype ipSubs = ipSubtypes.Subtypes;
      int iSubtypeCode;
      string sSubtypeName = ipSubs.Next(out iSubtypeCode);

      while (sSubtypeName != null)
      {
        if (sSubtypeName.Length > iMaxLen)
        {
          iMaxLen = sSubtypeName.Length;
        }
        sSubtypeName = ipSubs.Next(out iSubtypeCode);
      }

      return iMaxLen;
    }

      /// <summary>
      /// Writes one of two prebuilt CSV buffers, chosen by the tree's current expansion state
      /// rather than by what was counted; nothing is written if the dialog is cancelled.
      /// </summary>
      private void btnSaveCSV_Click(object sender, EventArgs e)
      {
          if (sfd.ShowDialog() == DialogResult.OK)
          {
              using (StreamWriter FileWriter = new StreamWriter(sfd.OpenFile()))
              {
                  if (bHasExpandedNodes() == true)
                  {
                      FileWriter.Write(msCSVNewFormat.ToString());
                  }
                  else
                  {
                      FileWriter.Write(msCSVFCOnly.ToString());
                  }

                  FileWriter.Close();
              }
          }
      }
      
    private void ExpandALLMenuItem_Click(object sender, EventArgs e)
    {
      featureCountTreeView.ExpandAll();
    }

    private void CollapseALLMenuItem_Click(object sender, EventArgs e)
    {
      featureCountTreeView.CollapseAll();
    }

    /// <summary>
    /// Does nothing once FormClosed has cleared the buffer.
    /// </summary>
    private void CopyALLMenuItem_Click(object sender, EventArgs e)
    {
      if (null != msbBuf)
      {
        Clipboard.SetText(msbBuf.ToString());
      }
    }

    #endregion

    /// <summary>
    /// Releases the report buffers so their text can be collected after the form closes.
    /// </summary>
    private void FeatureCountForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      msbBuf = null;
      msCSV = null;
      msCSVFCOnly = null;
      msCSVNewFormat = null;
    }

    /// <summary>
    /// Only top-level (feature class) nodes are checked. An expanded node counts only if it has
    /// subtype children, and the first match returns true.
    /// </summary>
    private bool bHasExpandedNodes()
    {
      TreeNode nd = null;
      for (int i = 0; i < featureCountTreeView.Nodes.Count; i++)
      {
        nd = featureCountTreeView.Nodes[i];

        // here is the deal: if the node is expanded, and it has some children
        // it counts, otherwise the expanded node... has no child...
        if (nd.Nodes.Count > 0 && nd.IsExpanded == true)
        {
          return true;
        }
      }

      return false;
    }

    #region Component Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Button btnSaveCSV;
    private SaveFileDialog sfd;
    /// <summary>
    /// Holds one top-level node per feature class, with a child node for each subtype line.
    /// </summary>
    private TreeView featureCountTreeView;
    private ContextMenuStrip FeatureCountMenuStrip;
    private ToolStripMenuItem ExpandALLMenuItem;
    private ToolStripMenuItem CollapseALLMenuItem;
    private ToolStripMenuItem CopyALLMenuItem;
    /// <summary>
    /// Read-only box that shows the grand-total text after a run that was not cancelled.
    /// </summary>
    private TextBox txtGrandTotal;
    private GroupBox FeatureCountgroupBox;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
        mipApp = null;
        msbBuf = null;
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeatureCountForm));
        this.btnSaveCSV = new System.Windows.Forms.Button();
        this.sfd = new System.Windows.Forms.SaveFileDialog();
        this.featureCountTreeView = new System.Windows.Forms.TreeView();
        this.FeatureCountMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.ExpandALLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.CollapseALLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.CopyALLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.txtGrandTotal = new System.Windows.Forms.TextBox();
        this.FeatureCountgroupBox = new System.Windows.Forms.GroupBox();
        this.FeatureCountMenuStrip.SuspendLayout();
        this.FeatureCountgroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnSaveCSV
        // 
        resources.ApplyResources(this.btnSaveCSV, "btnSaveCSV");
        this.btnSaveCSV.Name = "btnSaveCSV";
        this.btnSaveCSV.UseVisualStyleBackColor = true;
        this.btnSaveCSV.Click += new System.EventHandler(this.btnSaveCSV_Click);
        // 
        // sfd
        // 
        this.sfd.DefaultExt = "csv";
        this.sfd.FileName = "FeatureCount";
        resources.ApplyResources(this.sfd, "sfd");
        this.sfd.RestoreDirectory = true;
        // 
        // featureCountTreeView
        // 
        resources.ApplyResources(this.featureCountTreeView, "featureCountTreeView");
        this.featureCountTreeView.ContextMenuStrip = this.FeatureCountMenuStrip;
        this.featureCountTreeView.Name = "featureCountTreeView";
        // 
        // FeatureCountMenuStrip
        // 
        this.FeatureCountMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExpandALLMenuItem,
            this.CollapseALLMenuItem,
            this.CopyALLMenuItem});
        this.FeatureCountMenuStrip.Name = "contextMenuStrip1";
        resources.ApplyResources(this.FeatureCountMenuStrip, "FeatureCountMenuStrip");
        // 
        // ExpandALLMenuItem
        // 
        this.ExpandALLMenuItem.Name = "ExpandALLMenuItem";
        resources.ApplyResources(this.ExpandALLMenuItem, "ExpandALLMenuItem");
        this.ExpandALLMenuItem.Click += new System.EventHandler(this.ExpandALLMenuItem_Click);
        // 
        // CollapseALLMenuItem
        // 
        this.CollapseALLMenuItem.Name = "CollapseALLMenuItem";
        resources.ApplyResources(this.CollapseALLMenuItem, "CollapseALLMenuItem");
        this.CollapseALLMenuItem.Click += new System.EventHandler(this.CollapseALLMenuItem_Click);
        // 
        // CopyALLMenuItem
        // 
        this.CopyALLMenuItem.Name = "CopyALLMenuItem";
        resources.ApplyResources(this.CopyALLMenuItem, "CopyALLMenuItem");
        this.CopyALLMenuItem.Click += new System.EventHandler(this.CopyALLMenuItem_Click);
        // 
        // txtGrandTotal
        // 
        this.txtGrandTotal.BackColor = System.Drawing.SystemColors.Window;
        resources.ApplyResources(this.txtGrandTotal, "txtGrandTotal");
        this.txtGrandTotal.ForeColor = System.Drawing.SystemColors.WindowText;
        this.txtGrandTotal.Name = "txtGrandTotal";
        this.txtGrandTotal.ReadOnly = true;
        // 
        // FeatureCountgroupBox
        // 
        resources.ApplyResources(this.FeatureCountgroupBox, "FeatureCountgroupBox");
        this.FeatureCountgroupBox.Controls.Add(this.txtGrandTotal);
        this.FeatureCountgroupBox.Controls.Add(this.featureCountTreeView);
        this.FeatureCountgroupBox.Name = "FeatureCountgroupBox";
        this.FeatureCountgroupBox.TabStop = false;
        // 
        // FeatureCountForm
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.FeatureCountgroupBox);
        this.Controls.Add(this.btnSaveCSV);
        this.Name = "FeatureCountForm";
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FeatureCountForm_FormClosed);
        this.Load += new System.EventHandler(this.FeatureCountForm_Load);
        this.FeatureCountMenuStrip.ResumeLayout(false);
        this.FeatureCountgroupBox.ResumeLayout(false);
        this.FeatureCountgroupBox.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
  }

  /// <summary>
  /// Holds one subtype's code, its name and the count of features selected for that code; Load
  /// collects these per feature class and sorts them by Code before output.
  /// </summary>
  internal sealed class SubtypeEntry
  {
    public int Code
    {
      get { return miCode; }
      set { miCode = value; }
    }

    public string Name
    {
      get { return msName; }
      set { msName = value; }
    }

    string msName = "";

    public int Count
    {
      get { return miCount; }
      set { miCount = value; }
    }

    int miCode = 0;
    int miCount = 0;
  }

}
