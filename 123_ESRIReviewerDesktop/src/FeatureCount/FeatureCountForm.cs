/*
 * Dialog that counts the features in every layer the focus map enumeration returns, breaking
 * counts down by subtype where the feature class has subtypes. All counting happens in one pass of
 * the Load handler, which fills a tree view, a plain-text buffer for the clipboard and several CSV
 * buffers. The save button writes one of the CSV buffers, chosen by whether the user has expanded
 * any layer node. A one-second timer holds back the progress dialog so short counts finish without
 * it; once the dialog is shown, the user can cancel. SubtypeEntry holds one subtype's results
 * while a class is processed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ESRI.ArcGIS;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.Properties;

namespace ESRI.Reviewer.Desktop.FeatureCount
{
    public class FeatureCountForm : Form
    {
        AppRef mipApp = null;
        /// <summary>
        /// Plain-text report that the Copy All menu item puts on the clipboard.
        /// </summary>
        StringBuilder msbBuf = null;
        StringBuilder msCSV = null;         // Complete list of what gets saved
        StringBuilder msCSVFCOnly = null;   // Feature class level subset; saved if no subtype level detail displayed to user
        /// <summary>
        /// Saved when an expanded layer node exists. It has one row per class with its total and
        /// empty subtype columns, then one row per subtype with the total column left empty.
        /// </summary>
        StringBuilder msCSVNewFormat = null;// New CSV format

        /// <summary>
        /// Starts running in the constructor. Its Elapsed handler runs on a thread-pool thread,
        /// stops the timer and sets mbShowProgress, which the layer loop polls.
        /// </summary>
        System.Timers.Timer tmrKeepTime = new System.Timers.Timer();
        bool mbShowProgress = false;

        /// <summary>
        /// Only sets captions, the save filter and the timer; nothing is counted until Load runs.
        /// </summary>
        public FeatureCountForm(AppRef ipApp)
        {
            InitializeComponent();
            this.Text = Resources.FeatureCountDialogTitle;
            btnSaveCSV.Text = ReviewerDesktopDotNet.RevTotalFeatureCountSaveButtonCaption;
            sfd.Title = ReviewerDesktopDotNet.RevTotalFeatureCountSaveDialogTitle;
            sfd.Filter = string.Format(ReviewerDesktopDotNet.FeatureCountCSVFiilter, "*.csv", "*.txt", "*.*");

            tmrKeepTime.Interval = 1000;
            tmrKeepTime.Enabled = true;
            tmrKeepTime.Elapsed += new System.Timers.ElapsedEventHandler(tmrKeepTime_Elapsed);

            mipApp = ipApp;
        }



        /// <summary>
        /// Stopping the timer here makes it fire once, so the flag is set roughly a second after
        /// the timer starts.
        /// </summary>
        private void tmrKeepTime_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tmrKeepTime.Stop();
            mbShowProgress = true;
        }

        private void FeatureCountForm_Load(object sender, EventArgs e)
        {
            // Add all layers to treeview
            TreeNode parentNode = null;
            msbBuf = new StringBuilder();
            msCSV = new StringBuilder();
            msCSVFCOnly = new StringBuilder();
            msCSVNewFormat = new StringBuilder();

            int iTotalFeatures = 0;         // Cross-layer total of features
            // It is possible that some subtype names will be longer than
            // the descriptions for subtypes. We keep track of the max length of the original
            // descriptions and subtype names.
            // This way subtype descriptions and subtype names will line up nicely.
            int iMaxLineLength = 0;

            // Set reusable flags up
            mbShowProgress = false;
            this.Text = Resources.FeatureCountDialogTitle;

            // Casts the host document to an ArcMap document; only the layers of its focus map are
            // counted.
            IMap ipMap = (mipApp.Document as IMxDocument).FocusMap;

            string sUID = "{40A9E885-5533-11d0-98BE-00805F7CED21}";
            ESRI.ArcGIS.esriSystem.IUID ipUid = new ESRI.ArcGIS.esriSystem.UIDClass();
            ipUid.Value = sUID;

            // The UID limits which layers the enumeration yields, and true makes it descend into
            // group layers. Reset places it before the first Next.
            IEnumLayer ipEnumLayer = ipMap.get_Layers(ipUid as UID, true);
            ipEnumLayer.Reset();

            ILayer ipLayer = null;              // Used in while below

            // Reusable
            IQueryFilter pQF = new QueryFilterClass();

            try
            {
                Cursor = Cursors.WaitCursor;
                tmrKeepTime.Start();
                // The helper is disposed when the block ends, whether counting finishes, is
                // cancelled or throws.
                using (ProgressDialogHelper progDlgHelper = new ProgressDialogHelper(mipApp.hWnd, true))
                {
                    bool bCancel = false;   // Local flag to handle if org of 'Show' messageboxes
                    // The revised code allows users to cancelout of the feature count dialog

                    int iFCCount ;          // Currently standard feature class count

                    // Each buffer starts with its header row. Later data rows are prefixed with a
                    // line break, so no trailing newline is written.
                    msCSV.Append("Feature Layer,Feature Class,Subtype Code,Subtype Name,Total Count");
                    msCSVFCOnly.Append("Feature Layer,Feature Class,Total Count");
                    msCSVNewFormat.Append("Feature Layer,Feature Class,Total Count,Subtype Code,Subtype Name,Subtype Count");


                    while ((ipLayer = ipEnumLayer.Next()) != null)
                    {
                        // No dialog is shown until the timer fires. The first layer after that
                        // shows the dialog, and each later layer steps it; a false return from
                        // StepAndContinue means the user cancelled.
                        if (mbShowProgress)
                        {
                            if (progDlgHelper.ProgressShown)
                            {
                                // Step and if returns false, then operation cancelled
                                bCancel =  !progDlgHelper.StepAndContinue(string.Format(Resources.FeatureCountProgressText1, ipLayer.Name));
                                if (bCancel)
                                {
                                    break;
                                }                                
                            }
                            else
                            {
                                progDlgHelper.ShowProgressDialog(Resources.FeatureCountProgressText2,
                                                                 string.Format(Resources.FeatureCountProgressText1, ipLayer.Name));
                            }
                        }

                        IFeatureLayer ipFeatureLayer = ipLayer as IFeatureLayer;

                        // Layers without a feature class are skipped and add nothing to any buffer
                        // or to the total.
                        if (ipFeatureLayer.FeatureClass == null)
                        {
                            continue;
                        }

                        IFeatureClass fc1 = ipFeatureLayer.FeatureClass;
                        // A null filter counts every feature; the result is narrowed to int for
                        // the running totals.
                        iFCCount = (int)fc1.FeatureCount(null);
                        string sFCName = ((fc1 as IDataset).Name);

                        msbBuf.Append(string.Format(ReviewerDesktopDotNet.FeatureCountFeatureClass, ipFeatureLayer.Name, sFCName, iFCCount)
                                        + "\r\n");
                        parentNode = featureCountTreeView.Nodes.Add(string.Format(ReviewerDesktopDotNet.FeatureCountFeatureClass, ipFeatureLayer.Name, sFCName, iFCCount) + "\r\n");
                        iTotalFeatures += iFCCount;

                        // Every counted class gets this row first, with the subtype columns empty,
                        // whether or not it has subtypes.
                        msCSVNewFormat.Append("\r\n" + ipLayer.Name + "," + sFCName + "," + iFCCount.ToString() + ",,,");

                        //check if it has subtype. if yes get list sorted by subtype
                        //       no get total count by feature class
                        ISubtypes ipSubtypes = fc1 as ISubtypes;
                        // A class without subtypes gets no tree children and one row in each CSV
                        // buffer, with its subtype columns empty.
                        if (ipSubtypes != null && ipSubtypes.HasSubtype)
                        {
                            List<SubtypeEntry> lSubtypeEntries = new List<SubtypeEntry>();
                            // Width of the name column, so that the names line up. It is 0 when
                            // there are no subtypes or every name is empty, and then falls back to
                            // 20.
                            iMaxLineLength = MaxLenForSubtypeDescriptions(ipSubtypes as ISubtypes);
                            if (iMaxLineLength == 0)
                            {
                                // All values are null. Uses default spacing of 20;
                                iMaxLineLength = 20;      
                            }                            
                            // Get subtype level count
                            string sFmt = "{0,8:N0} - {1,-" + iMaxLineLength.ToString() + "}: {2} " + ReviewerDesktopDotNet.FeatureCountFeatures + "\r\n";

                            string sFld = ipSubtypes.SubtypeFieldName;

                            pQF.SubFields = sFld;       // Return just this field; makes select faster by limiting what's returned

                            IEnumSubtype enumSubtypes = ipSubtypes.Subtypes;
                            int iCode;
                            string sName = enumSubtypes.Next(out iCode);
                            while (sName != null)
                            {
                                // Each subtype is counted by its own ID-set selection on the
                                // subtype field. For a field named TYPE and code 3, the where
                                // clause is TYPE = 3.
                                pQF.WhereClause = sFld + " = " + iCode.ToString();
                                ISelectionSet results = fc1.Select(pQF, esriSelectionType.esriSelectionTypeIDSet, esriSelectionOption.esriSelectionOptionNormal, null);

                                // Record summary information...
                                SubtypeEntry se = new SubtypeEntry();
                                se.Code = iCode;
                                se.Name = sName;
                                se.Count = results.Count;
                                lSubtypeEntries.Add(se);

                                // Cancellation is checked between subtypes only once the progress
                                // dialog is visible. Breaking here leaves bCancel set, so the
                                // outer loop stops as well.
                                if (progDlgHelper.ProgressShown)
                                {
                                    bCancel = !progDlgHelper.Continue;
                                    if (bCancel)
                                    {
                                        break;
                                    }
                                }
                                sName = enumSubtypes.Next(out iCode);
                            }
                            if (bCancel)
                            {
                                break;  // Breaks out of outter while loop
                            }

                            // Sorts entries by subtype code (so if some entries have a NULL description, they'll appear at beginning instead of at end).
                            lSubtypeEntries.Sort(delegate(SubtypeEntry a, SubtypeEntry b)
                                {
                                    return a.Code.CompareTo(b.Code);
                                });

                            // Check if counts lead to a subset of total

                            int iTotalByST = lSubtypeEntries.Sum(se => se.Count);

                            // Features whose subtype value matches no listed code, including
                            // nulls, are reported as one "<all other values>" row. For 100
                            // features whose subtype counts sum to 90, that row shows 10. No row
                            // is added when the counts match.
                            if (iFCCount > iTotalByST)
                            {
                                // use familiar format
                                msbBuf.Append(string.Format("{0,8} - {1}: {2} features\r\n", " ", "<all other values>", iFCCount - iTotalByST));
                                // The tree shows the localized label, while the clipboard text and
                                // the CSV rows use the literal text.
                                parentNode.Nodes.Add(string.Format("{0,8} - {1}: {2} features\r\n", " ", ReviewerDesktopDotNet.FeatureCountAllOtherValues, iFCCount - iTotalByST));
                                msCSV.Append("\r\n" + ipLayer.Name + "," + sFCName + ",,<all other values>," + (iFCCount - iTotalByST).ToString());
                                msCSVNewFormat.Append("\r\n" + ipLayer.Name + "," + sFCName + ",,,<all other values>," + (iFCCount - iTotalByST).ToString());
                            }

                            int iCtr = 0;
                            foreach (SubtypeEntry se in lSubtypeEntries)
                            {
                                iCtr++;
                                // sFmt right-aligns the code in 8 characters with group separators
                                // and left-aligns the name in the computed width. For width 12,
                                // code 1, name Road and count 1500, the line starts with seven
                                // spaces and 1, then " - ", Road and eight spaces, then ": 1500".
                                string sData = string.Format(sFmt, se.Code, se.Name, se.Count);
                                // After the loop this holds the length of the last subtype line
                                // written; the grand total is later right-aligned to it.
                                iMaxLineLength = sData.Length;  // In case this one is longer than the one computed.
                                msbBuf.Append(sData);
                                parentNode.Nodes.Add(sData);

                                msCSV.Append("\r\n" + ipLayer.Name + "," + sFCName + "," + se.Code.ToString() + "," + se.Name + "," + se.Count.ToString());
                                msCSVNewFormat.Append("\r\n" + ipLayer.Name + "," + sFCName + ",," + se.Code.ToString() + "," + se.Name + "," + se.Count.ToString());
                                // The class-level row is added only with the first subtype, so a
                                // subtyped class that lists no subtypes gets no row in this
                                // buffer.
                                if (1 == iCtr) msCSVFCOnly.Append("\r\n" + ipLayer.Name + "," + sFCName + "," + iFCCount.ToString());
                            }  
                        }
                        else
                        {
                            // just get count for featureclass
                            msCSV.Append("\r\n" + ipLayer.Name + "," + sFCName + ",,," + iFCCount.ToString());
                            msCSVFCOnly.Append("\r\n" + ipLayer.Name + "," + sFCName + "," + iFCCount.ToString());
                        }
                        if (bCancel)
                        {
                            break;  // Breaks out of outter while loop
                        }
                    } //while next layer


                    // A cancelled run appends a marker to the clipboard text and writes no grand
                    // total. The CSV buffers then hold only the layers finished before cancelling.
                    if (bCancel)
                    {
                        msbBuf.Append("\r\nCancelled...");

                    }
                    else
                    {
                        string sGrandTotal = ReviewerDesktopDotNet.FeatureCountGrandTotal;
                        string sFmt = sGrandTotal + " " + iTotalFeatures.ToString();
                        // Right-aligns the grand total to iMaxLineLength. That value stays 0 when
                        // no class with subtypes was counted, and then the text is not padded.
                        string sData = "\r\n\r\n{0," + iMaxLineLength.ToString() + "}";
                        msbBuf.Append(string.Format(sData, sFmt));
                        txtGrandTotal.Text = sFmt;
                        msCSVFCOnly.Append("\r\n\r\n" + sGrandTotal + ",," + iTotalFeatures.ToString());
                        msCSVNewFormat.Append("\r\n\r\n" + sGrandTotal + ",," + iTotalFeatures.ToString());
                    }
                }


            }
            catch (Exception fcException)
            {
                // Any failure while counting is reported in a message box, and the dialog still
                // opens with whatever was gathered before it.
                System.Windows.Forms.MessageBox.Show("Error occurred : " + fcException.Message);
            }
            finally
            {
                // Stops the timer even when counting ended early or failed, so it does not keep
                // running after Load returns.
                tmrKeepTime.Stop();
                this.Cursor = Cursors.Default;
            }            
        }

        // Returns computed length of longest subtype description.
        private int MaxLenForSubtypeDescriptions(ISubtypes ipSubtypes)
        {
            // Walks its own subtype enumeration, apart from the one the counting loop uses later,
            // and returns the longest name length.
            int iMaxLen = 0;
            IEnumSubtype enumSubtypes = ipSubtypes.Subtypes;
            int iCode;
            string sName = enumSubtypes.Next(out iCode);
            while (sName != null)
            {
                if (sName.Length > iMaxLen) iMaxLen = sName.Length; 
                sName = enumSubtypes.Next(out iCode);
            }  
            return iMaxLen;
        }

        /// <summary>
        /// Writes the subtype-level CSV when any layer node with children is expanded and the
        /// class-level CSV otherwise, so the file matches the detail the user is viewing.
        /// </summary>
        private void btnSaveCSV_Click(object sender, EventArgs e)
        {
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(sfd.OpenFile()))
                {
                    if (bHasExpandedNodes())
                    {
                        sw.Write(msCSVNewFormat.ToString());
                    }
                    else
                    {
                        sw.Write(msCSVFCOnly.ToString());
                    }                    
                    sw.Close();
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
        /// The null check covers a call after the form is closed, when the buffer has been cleared.
        /// </summary>
        private void CopyALLMenuItem_Click(object sender, EventArgs e)
        {
            if (msbBuf != null)
            {
                Clipboard.SetText(msbBuf.ToString());
            }
        }

        private void FeatureCountForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            msbBuf = null;
            msCSV = null;
            msCSVFCOnly = null;
            msCSVNewFormat = null;
        }

        /// <summary>
        /// Checks only top-level nodes, and a node counts only when it has children and is
        /// expanded.
        /// </summary>
        private bool bHasExpandedNodes()
        {
            TreeNode tn = null;

            for (int i=0; i<featureCountTreeView.Nodes.Count; i++)
            {
                tn = featureCountTreeView.Nodes[i];
                if (tn.Nodes.Count > 0)
                {
                    if (tn.IsExpanded)
                    {
                        return true;
                    }
                }
            }
            return false;   // None has the definition >1 has child nodes and this=True
        }

        /// <summary>
        /// Releases the designer components and clears the references only on explicit disposal,
        /// and only when components were created.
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
            // $this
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

        private System.Windows.Forms.Button btnSaveCSV;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.TreeView featureCountTreeView;
        private System.Windows.Forms.ContextMenuStrip FeatureCountMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ExpandALLMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CollapseALLMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopyALLMenuItem;
        private System.Windows.Forms.TextBox txtGrandTotal;
        private System.Windows.Forms.GroupBox FeatureCountgroupBox;
        private System.ComponentModel.IContainer components = null;
    }

    /// <summary>
    /// Holds one subtype's code, name and selection count, so a class's subtypes can be sorted by
    /// code and summed before any line is written.
    /// </summary>
    internal sealed class SubtypeEntry
    {
        private int miCode = 0;
        private string msName = "";
        private int miCount = 0;

        public int Code
        {
            get { return this.miCode; }
            set { this.miCode = value; }
        }
        public string Name
        {
            get { return this.msName; }
            set { this.msName = value; }
        }
        public int Count
        {
            get { return this.miCount; }
            set { this.miCount = value; }
        }
    }
}
