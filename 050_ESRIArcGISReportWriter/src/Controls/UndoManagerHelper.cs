/*
 * Replaces the undo and redo buttons on an ActiveReports designer's command bars with its own
 * buttons, so clicks drive the designer's UndoManager through this class and the captions and
 * enabled state follow the undo stack. Initialize binds to a ReportDesignerControl, swaps the
 * buttons, and subscribes to LayoutChanging and UndoManager.Changed. Dispose, or a repeat
 * Initialize, unsubscribes and drops the references. When a subreport is removed or a section's
 * contents move, a snapshot of each affected subreport is kept by name for lookup through
 * FindUndoForSubReport.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using DataDynamics.ActiveReports.Document;

using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
  internal class UndoManagerHelper : IDisposable
  {
    /// <summary>
    /// These are the command IDs matched here; OverrideUndoRedoCommands first tests the range
    /// between them, then checks each exact value.
    /// </summary>
    private const int UNDO_CMD_ID = 1008;
    private const int REDO_CMD_ID = 1009;

    private ReportDesignerControl reportDesignerControl = null;
    private Designer arDesigner = null;
    private ARReport aRReport = null;

    private CommandBarButton undoButton = null;
    private CommandBarButton redoButton = null;
    private string defaultUndoText = "";
    private string defaultRedoText = "";

    /// <summary>
    /// Holds subreport snapshots, at most one per Name, because AddUndoItem refreshes a matching
    /// entry instead of adding another; Clear leaves this list as it is.
    /// </summary>
    private List<UndoSubReportItem> undoItems = new List<UndoSubReportItem>();
    /// <summary>
    /// True only while OnUndo_Click or OnRedo_Click runs; read through Executing.
    /// </summary>
    private bool inUndo = false;
    private bool inRedo = false;

    public UndoManagerHelper()
    {
    }

    public UndoManagerHelper(ReportDesignerControl reportDesigner)
    {
      this.Initialize(reportDesigner);
    }

    public void Dispose()
    {
      // Passing true detaches the designer event handlers and clears the references.
      this.Clear(true);
    }

    public void Initialize(ReportDesignerControl reportDesigner)
    {
      // Detaching from any previous designer first keeps handlers from being attached twice; a
      // null argument leaves the helper unbound.
      this.Clear(true);
      if (reportDesigner == null)
        return;

      this.reportDesignerControl = reportDesigner;
      this.arDesigner = reportDesigner.ReportDesigner;
      this.aRReport = this.reportDesignerControl.ReportDesigner.Report as ARReport;

      // Passing false swaps in the replacement buttons before subscribing.
      this.UpdateEventHandlers(false);
    }

    public bool Executing
    {
      get { return this.inUndo || this.inRedo; }
    }

    public void ReportObjectChanged()
    {
      if (this.arDesigner == null)
        return;

      //Re-add the undo manager event handler if the report changes.
      //This is needed to catch changes to subreports and their contents.
      this.arDesigner.UndoManager.Changed -= new EventHandler(this.OnUndoManager_Changed);
      // Removing before adding keeps a single subscription however often this is called.
      this.arDesigner.UndoManager.Changed += new EventHandler(this.OnUndoManager_Changed);

      this.UpdateUndoButtonState();
    }

    public UndoSubReportItem FindUndoForSubReport(string subReportName)
    {
      foreach (UndoSubReportItem undoItem in this.undoItems)
      {
        if (undoItem.Name == subReportName)
        {
          return undoItem;
        }
      }

      return null;
    }

    private void Clear(Boolean removeEvents)
    {
      if (removeEvents)
      {
        this.UpdateEventHandlers(removeEvents);
      }

      // References are dropped only after unsubscribing, because UpdateEventHandlers returns early
      // once arDesigner is null.
      this.reportDesignerControl = null;
      this.arDesigner = null;
      this.aRReport = null;

      this.undoButton = null;
      this.redoButton = null;
    }

    private void UpdateEventHandlers(Boolean remove)
    {
      if (this.arDesigner == null)
        return;

      if (remove)
      {
        this.arDesigner.LayoutChanging -= new LayoutChangingEventHandler(this.OnDesigner_LayoutChanging);
        this.arDesigner.UndoManager.Changed -= new EventHandler(this.OnUndoManager_Changed);
      }
      else
      {
        this.OverrideUndoRedoCommands();

        this.arDesigner.LayoutChanging += new LayoutChangingEventHandler(this.OnDesigner_LayoutChanging);
        this.arDesigner.UndoManager.Changed += new EventHandler(this.OnUndoManager_Changed);
      }
    }

    private void OverrideUndoRedoCommands()
    {
      if (this.arDesigner == null)
        return;

      CommandBarManager commandBarManager = this.arDesigner.CommandBarManager;
      if (commandBarManager == null)
        return;

      foreach (CommandBar commandBar in commandBarManager.CommandBars)
      {
        // Bars with the Default style keep their original buttons.
        if (commandBar.Style == CommandBarStyle.Default)
          continue;

        // The count is read once into i; each match is removed and a replacement is inserted at
        // the same index j, so positions and count stay unchanged during the loop.
        for (int i = commandBar.Items.Count, j = 0; j < i; j++)
        {
          CommandBarButton button = commandBar.Items[j] as CommandBarButton;
          if (button != null && (button.CommandID >= UNDO_CMD_ID && button.CommandID <= REDO_CMD_ID))
          {
            if (button.CommandID == UNDO_CMD_ID)
            {
              // The replacement copies image, caption, shortcut and command ID but sends clicks to
              // OnUndo_Click; the original caption is kept as the prefix for later captions.
              this.undoButton = new CommandBarButton(button.Image, button.Text, new CommandEventHandler(this.OnUndo_Click), button.Shortcut, button.CommandID);
              this.defaultUndoText = button.Text;
              commandBar.Items.RemoveAt(j);
              commandBar.Items.Insert(j, this.undoButton);
            }
            else if (button.CommandID == REDO_CMD_ID)
            {
              this.redoButton = new CommandBarButton(button.Image, button.Text, new CommandEventHandler(this.OnRedo_Click), button.Shortcut, button.CommandID);
              this.defaultRedoText = button.Text;
              commandBar.Items.RemoveAt(j);
              commandBar.Items.Insert(j, this.redoButton);
            }
          }
        }
      }
    }

    private void UpdateUndoButtonState()
    {
      if (this.undoButton == null || this.redoButton == null)
        return;

      // Both buttons start disabled, so a missing designer or UndoManager leaves them greyed out
      // with their last caption.
      this.undoButton.IsEnabled = false;
      this.redoButton.IsEnabled = false;

      if (this.arDesigner == null || this.arDesigner.UndoManager == null)
        return;

      this.undoButton.IsEnabled = (this.arDesigner.UndoManager.UndoCount > 0);
      this.redoButton.IsEnabled = (this.arDesigner.UndoManager.RedoCount > 0);

      this.UpdateUndoButtonText(this.undoButton, this.defaultUndoText, this.GetCurrentUndoText());
      this.UpdateUndoButtonText(this.redoButton, this.defaultRedoText, this.GetCurrentRedoText());
    }

    private string GetCurrentUndoText()
    {
      if ((this.arDesigner == null) || (this.arDesigner.UndoManager == null))
        return "";

      if (this.arDesigner.UndoManager.UndoCount < 1)
        return "";

      DataDynamics.ActiveReports.Design.UndoManager undoManager = this.arDesigner.UndoManager;
      // The most recent entry is at index UndoCount - 1; a description such as "Delete {0}" loses
      // its placeholder and becomes "Delete".
      string desc = undoManager.UndoDescription(undoManager.UndoCount - 1);
      if (!String.IsNullOrEmpty(desc))
      {
        desc = desc.Replace("{0}", "");
        return desc.Trim();
      }

      return "";
    }

    private string GetCurrentRedoText()
    {
      if ((this.arDesigner == null) || (this.arDesigner.UndoManager == null))
        return "";

      if (this.arDesigner.UndoManager.RedoCount < 1)
        return "";

      DataDynamics.ActiveReports.Design.UndoManager undoManager = this.arDesigner.UndoManager;
      string desc = undoManager.RedoDescription(undoManager.RedoCount - 1);
      if (desc.Length > 0)
      {
        desc = desc.Replace("{0}", "");
        return desc.Trim();
      }

      return "";
    }

    private void UpdateUndoButtonText(CommandBarButton button, string defaultText, string currentUndoText)
    {
      if (button == null)
        return;

      if (currentUndoText.Length > 0)
      {
        // With default text "Undo" and current text "Delete", the caption becomes "Undo Delete";
        // an empty current text restores the plain default.
        button.Text = string.Format("{0} {1}", defaultText, currentUndoText);
      }
      else
      {
        button.Text = defaultText;
      }
    }

    private void DumpUndoItem(Boolean undo)
    {
      if (this.arDesigner == null || this.arDesigner.UndoManager == null)
        return;
      DataDynamics.ActiveReports.Design.UndoManager undoManager = this.arDesigner.UndoManager;

      if (undo && undoManager.UndoCount > 0)
        return;

      if (!undo && undoManager.RedoCount > 0)
        return;
    }

    private void AddUndoItem(SubReport subReport)
    {
      // Callers pass controls through an as cast, so anything that is not a SubReport arrives as
      // null and is skipped here.
      if (subReport == null || subReport.Report == null)
        return;

      UndoSubReportItem undoItem = this.FindUndoForSubReport(subReport.Name);
      if (undoItem == null)
      {
        this.undoItems.Add(new UndoSubReportItem(subReport));
      }
      else
      {
        undoItem.Refresh(subReport);
      }
    }

    private void AddUndoSectionItem(String sectionName)
    {
      if (this.arDesigner == null || this.arDesigner.Report == null || this.arDesigner.Report.Sections == null)
        return;
      // An unknown section name returns without recording anything.
      if (this.arDesigner.Report.Sections[sectionName] == null)
        return;

      foreach (ARControl control in this.arDesigner.Report.Sections[sectionName].Controls)
      {
        this.AddUndoItem(control as SubReport);
      }
    }

    #region Event handlers

    /// <summary>
    /// Any change to the designer's undo stack refreshes the enabled state and captions of both
    /// buttons.
    /// </summary>
    private void OnUndoManager_Changed(object sender, EventArgs e)
    {
      this.DumpUndoItem(true);
      this.DumpUndoItem(false);

      this.UpdateUndoButtonState();
    }

    private void OnUndo_Click(object sender, CommandEventArgs e)
    {
      this.inUndo = true;

      this.DumpUndoItem(true);

      if (this.arDesigner.UndoManager.UndoCount > 0)
      {
        // If Undo throws, the designer's whole undo history is cleared instead of letting the
        // exception escape, and the button state is still refreshed below.
        try
        {
          this.arDesigner.UndoManager.Undo();
        }
        catch
        {
          this.arDesigner.UndoManager.Clear();
        }

        // Focus returns to the designer surface after the toolbar click.
        this.arDesigner.Focus();
        this.UpdateUndoButtonState();
      }

      this.inUndo = false;
    }

    private void OnRedo_Click(object sender, CommandEventArgs e)
    {
      this.inRedo = true;

      this.DumpUndoItem(false);

      if (this.arDesigner.UndoManager.RedoCount > 0)
      {
        // Redo failures are handled like undo failures: the history is cleared.
        try
        {
          this.arDesigner.UndoManager.Redo();
        }
        catch
        {
          this.arDesigner.UndoManager.Clear();
        }

        this.arDesigner.Focus();
        this.UpdateUndoButtonState();
      }

      this.inRedo = false;
    }

    private void OnDesigner_LayoutChanging(object sender, LayoutChangingArgs e)
    {
      // For Remove, e.Name is looked up as a control, and a snapshot is taken if it is a
      // subreport; for MoveToSection it is treated as a section name, and every subreport in that
      // section is recorded.
      if (e.Type == LayoutChangeType.Remove)
      {
        this.AddUndoItem(ReportHelper.FindARControl(this.arDesigner.Report as ARReport, e.Name, false) as SubReport);
      }
      else if (e.Type == LayoutChangeType.MoveToSection)
      {
        this.AddUndoSectionItem(e.Name);
      }
    }
    #endregion
  }
}
