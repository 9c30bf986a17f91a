/*
 * Shows one source's processing warnings and errors in a two-level tree inside a modal-style
 * dialog. The constructor adds a warning root and an error root once. Initialize refills their
 * children from an IPLTSProcessingErrorCollection and hides any root left empty. Selected node
 * text can be copied to the clipboard from the context menu or with Ctrl+C. The Resize handler
 * refits the group box, tree and Close button to the client area.
 */
namespace ESRI.Reviewer.Engine
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;

	using ESRI.ArcGIS.Geometry;

	using Infragistics.Win.UltraWinTree;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Data;
	using System.Text;

	using ESRI.Reviewer.Public.Engine;

	[Guid("23C072A3-CAB9-47f8-8409-B92191B130E0")]
	[ClassInterface(ClassInterfaceType.None),ComVisible(true)]
	public class RevProcErrorsDialog_Deprecated : BaseDialog, IRevProcErrorsDialog
	{
		/// <summary>
		/// Root nodes built once in the constructor; Initialize replaces only their children.
		/// </summary>
		private UltraTreeNode m_ErrorsNode;
		private UltraTreeNode m_WarningNode;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnClose;
		private Infragistics.Win.UltraWinTree.UltraTree treeProcErrors;
		private System.Windows.Forms.GroupBox grpSource;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;

		public RevProcErrorsDialog_Deprecated()
		{
			InitializeComponent();

			ResourceManager resManager = new ResourceManager("ESRI.Reviewer.Engine.ReviewerEngineDotNet", this.GetType().Assembly);

			this.m_WarningNode = new UltraTreeNode(resManager.GetString("RevProcessingErrorsDlgWarning"));
			this.m_ErrorsNode = new UltraTreeNode(resManager.GetString("RevProcessingErrorsDlgError"));

			// Warnings are added first, so they sit above errors in the tree.
			this.treeProcErrors.Nodes.Add(this.m_WarningNode);
			this.treeProcErrors.Nodes.Add(this.m_ErrorsNode);

		}

		/// <summary>
		/// Can be called repeatedly, because both roots are cleared before refilling.
		/// </summary>
		public void Initialize(string SourceName,IPLTSProcessingErrorCollection ErrCollect)
		{
			this.grpSource.Text = SourceName;

			this.m_ErrorsNode.Nodes.Clear();
			this.m_WarningNode.Nodes.Clear();

			// The cap applies to each category separately, since itemCount is reset before errors;
			// up to 5000 warnings plus 5000 errors.
			int maxNodes = 5000;
			int itemCount = 0;

			if(ErrCollect.WarningCount > 0)
			{
				ESRI.ArcGIS.esriSystem.IEnumBSTR Warnings;

				try
				{
					Warnings = ErrCollect.Warnings;
					Warnings.Reset();

					string item;
					item = Warnings.Next();
					// Enumeration ends at the first null or empty string, so any items after an
					// empty entry are not shown.
					while(!String.IsNullOrEmpty(item))
					{
						if(itemCount >= maxNodes)
						{
							break;
						}
						// A failed Add skips only that item and leaves the count unchanged.
						try
						{
							this.m_WarningNode.Nodes.Add(item);
							itemCount++;
						}
						catch
						{
						}
						item = Warnings.Next();
					}

				}
				catch (Exception ex)
				{
					Console.WriteLine("Data Reviewer" + ex.Message);
				}
			}

			if(ErrCollect.ErrorCount  > 0)
			{
				itemCount = 0;
				try
				{
					ESRI.ArcGIS.esriSystem.IEnumBSTR en = ErrCollect.Errors;
					en.Reset();

					string item;
					item = en.Next();
					while(!String.IsNullOrEmpty(item))
					{
						if(itemCount >= maxNodes)
						{
							break;
						}

						try
						{
							this.m_ErrorsNode.Nodes.Add(item);
							itemCount++;
						}
						catch
						{
						}
						item = en.Next();
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine("Data Reviewer" + ex.Message);
				}
			}

			// A root with no children is hidden rather than shown empty.
			if(this.m_ErrorsNode.Nodes.Count == 0)
			{
				this.m_ErrorsNode.Visible = false;
			}
			else
			{
				this.m_ErrorsNode.Visible = true;
				this.m_ErrorsNode.ExpandAll();
			}

			if(this.m_WarningNode.Nodes.Count == 0)
			{
				this.m_WarningNode.Visible = false;
			}
			else
			{
				this.m_WarningNode.Visible = true;
				this.m_WarningNode.ExpandAll();
			}
		}
		#region Internal Events



		private void treeProcErrors_KeyDown(object sender, KeyEventArgs e)
		{
			// Routes the shortcut through the menu item so both paths share one copy routine.
			if (e.Control && e.KeyCode == Keys.C)
			{
				this.copyToolStripMenuItem.PerformClick();
			}
		}

		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			// Copy is enabled only while at least one node is selected.
			if (0 < this.treeProcErrors.SelectedNodes.Count)
			{
				this.copyToolStripMenuItem.Enabled = true;
			}
			else
			{
				this.copyToolStripMenuItem.Enabled = false;
			}
		}

		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			StringBuilder txt = new StringBuilder();

			foreach (UltraTreeNode node in this.treeProcErrors.SelectedNodes)
			{
				// Each node's text ends with CRLF; a selected root copies just its label.
				txt.Append(node.Text + "\r\n");
			}

			// With nothing selected, the clipboard is left untouched.
			if (txt.Length > 0)
			{
				Clipboard.SetText(txt.ToString());
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void RevProcErrorsDialog_Resize(object sender, EventArgs e)
		{
			System.Drawing.Size size = ClientSize;
			const int margin = 12;
			const int padding = 2; // grp box padding

			int grpSrcWidth = size.Width - 2 * margin;

			// Height leaves room for three margins, the padding and the button, e.g. ClientSize
			// 400x300 with a 23-pixel button gives a 376x239 group box.
			int grpSrcHeight = size.Height - (3*margin+ padding+this.btnClose.Height);
			this.grpSource.Size = new Size(grpSrcWidth, grpSrcHeight);

			int btnStart = (int)(size.Width / 2.0 - this.btnClose.Width);
			this.btnClose.Location = new System.Drawing.Point(btnStart, this.grpSource.Bottom + padding);


			int treeWidth = grpSrcWidth - 2 * margin;
			// The tree is inset by one margin on each side, so 376x239 becomes 352x215.
			int treeHeight = grpSrcHeight - 2 * margin;
			this.treeProcErrors.Size = new System.Drawing.Size(treeWidth, treeHeight);
		}

		#endregion

		private void treeProcErrors_AfterSelect(object sender, SelectEventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevProcErrorsDialog_Deprecated));
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			this.btnClose = new System.Windows.Forms.Button();
			this.treeProcErrors = new Infragistics.Win.UltraWinTree.UltraTree();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.grpSource = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.treeProcErrors)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.grpSource.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// treeProcErrors
			// 
			this.treeProcErrors.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.treeProcErrors, "treeProcErrors");
			this.treeProcErrors.Name = "treeProcErrors";
			_override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			this.treeProcErrors.Override = _override1;
			this.treeProcErrors.SelectionBehavior = (Infragistics.Win.UltraWinTree.SelectionBehavior)2;
			this.treeProcErrors.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeProcErrors_AfterSelect);
			this.treeProcErrors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeProcErrors_KeyDown);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.copyToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// grpSource
			// 
			this.grpSource.Controls.Add(this.treeProcErrors);
			resources.ApplyResources(this.grpSource, "grpSource");
			this.grpSource.Name = "grpSource";
			this.grpSource.TabStop = false;
			// 
			// RevProcErrorsDialog_Deprecated
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.grpSource);
			this.Controls.Add(this.btnClose);
			this.DialogText = this.Text;
			this.Name = "RevProcErrorsDialog_Deprecated";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Resize += new System.EventHandler(this.RevProcErrorsDialog_Resize);
			((System.ComponentModel.ISupportInitialize)(this.treeProcErrors)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.grpSource.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	} 
}
