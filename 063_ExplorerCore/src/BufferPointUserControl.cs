/*
 * A Windows Forms panel that takes a location and a distance with a unit, buffers the point, and
 * adds the input point and the buffer polygon as notes in a new folder at the top of the map. Its
 * state for one run lives in a BufferPointInstanceData object, which is registered with the GP
 * tools manager and tracks the point text, distance text, unit, dirty and executed flags and the
 * tool state. The location comes either from a graphic kept in textBox1.Tag, set by picking on the
 * map or by dragging a note from the contents tree, or from parsing the typed coordinate text.
 * Both text boxes show italic grey hint text while empty. After a run ends, the instance is cloned
 * so that later edits go to a new record and leave the finished one unchanged.
 */
using System;

using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;

using ExplorerCore.Properties;

namespace ExplorerCore
{
   internal class BufferPointUserControl : Globalization.UserControl
   {
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.TextBox textBox1;
      private System.Windows.Forms.Button button1;
      private System.Windows.Forms.TextBox textBox2;
      private System.Windows.Forms.ComboBox comboBox1;
      private System.Windows.Forms.Button button2;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      /// <summary>
      /// Hint shown in textBox1 when it is empty; captured from the designer text at Load, so it is
      /// null before Load runs.
      /// </summary>
      string _hintText1;
      string _hintText2;
      /// <summary>
      /// State of the current run; set to null when the panel is hidden and replaced by a clone
      /// once a run has finished or failed.
      /// </summary>
      BufferPointInstanceData _instanceData;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BufferPointUserControl));
         this.textBox1 = new System.Windows.Forms.TextBox();
         this.button1 = new System.Windows.Forms.Button();
         this.textBox2 = new System.Windows.Forms.TextBox();
         this.comboBox1 = new System.Windows.Forms.ComboBox();
         this.button2 = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // textBox1
         // 
         this.textBox1.AllowDrop = true;
         resources.ApplyResources(this.textBox1, "textBox1");
         this.textBox1.ForeColor = System.Drawing.SystemColors.ScrollBar;
         this.textBox1.Name = "textBox1";
         this.textBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox1_DragDrop);
         this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
         this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
         this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
         this.textBox1.DragOver += new System.Windows.Forms.DragEventHandler(this.textBox1_DragOver);
         // 
         // button1
         // 
         resources.ApplyResources(this.button1, "button1");
         this.button1.Image = global::ExplorerCore.Properties.Resources.Go_to_Location16;
         this.button1.Name = "button1";
         this.button1.UseVisualStyleBackColor = true;
         this.button1.Click += new System.EventHandler(this.button1_Click);
         // 
         // textBox2
         // 
         resources.ApplyResources(this.textBox2, "textBox2");
         this.textBox2.ForeColor = System.Drawing.SystemColors.ScrollBar;
         this.textBox2.Name = "textBox2";
         this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
         this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
         // 
         // comboBox1
         // 
         resources.ApplyResources(this.comboBox1, "comboBox1");
         this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBox1.FormattingEnabled = true;
         this.comboBox1.Name = "comboBox1";
         // 
         // button2
         // 
         resources.ApplyResources(this.button2, "button2");
         this.button2.Name = "button2";
         this.button2.UseVisualStyleBackColor = true;
         this.button2.Click += new System.EventHandler(this.button2_Click);
         // 
         // label1
         // 
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         // 
         // label2
         // 
         resources.ApplyResources(this.label2, "label2");
         this.label2.Name = "label2";
         // 
         // BufferPointUserControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.SystemColors.Window;
         this.Controls.Add(this.label2);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.button2);
         this.Controls.Add(this.comboBox1);
         this.Controls.Add(this.textBox2);
         this.Controls.Add(this.button1);
         this.Controls.Add(this.textBox1);
         this.Name = "BufferPointUserControl";
         this.Load += new System.EventHandler(this.BufferPointUserControl_Load);
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      /// <summary>
      /// The order of the unit items fixes the meaning of the index stored under "BufferUnits", so
      /// reordering them changes which unit a saved setting selects.
      /// </summary>
      public BufferPointUserControl()
      {
         InitializeComponent();
         
         comboBox1.Items.Add(new UnitComboItem2(Unit.Linear.Meters.GetPluralName(UnitNameOptions.Simple), Unit.Linear.Meters));
         comboBox1.Items.Add(new UnitComboItem2(Unit.Linear.Kilometers.GetPluralName(UnitNameOptions.Simple), Unit.Linear.Kilometers));
         comboBox1.Items.Add(new UnitComboItem2(Unit.Linear.Feet.GetPluralName(UnitNameOptions.Simple), Unit.Linear.Feet));
         comboBox1.Items.Add(new UnitComboItem2(Unit.Linear.YardsSurvey.GetPluralName(UnitNameOptions.Simple), Unit.Linear.YardsSurvey));
         comboBox1.Items.Add(new UnitComboItem2(Unit.Linear.MilesSurvey.GetPluralName(UnitNameOptions.Simple), Unit.Linear.MilesSurvey));
         comboBox1.Items.Add(new UnitComboItem2(Unit.Linear.MilesNautical.GetPluralName(UnitNameOptions.Simple), Unit.Linear.MilesNautical));
         // Restores the saved unit index, or 0 (meters) if none is stored; this is set before the
         // handler is attached so that startup neither rewrites the setting nor touches
         // _instanceData, which is still null here.
         comboBox1.SelectedIndex = E3Environment.ReadSettingsValue("BufferUnits", 0);
         comboBox1.SelectedIndexChanged += SelectedIndexChanged;
      }

      /// <summary>
      /// If the user executes the buffer point tool, and the results are not deleted from the map, the BufferPointInstanceData
      /// is recycleble and left the same as previous result.It must to have a new instance if the state of this instance is not
      /// running and the execute time is valid. 
      /// </summary>
      void CloneLastRunInstance()
      {
         // Clones only a record that was edited or run, is not running, and has an execution time;
         // for example, a failed run sets that time at the start of button2_Click, so it qualifies
         // and stays in the manager's list while the panel edits the copy.
         if (_instanceData.HasBeenExecuted || _instanceData.IsDirty)
         {
            if (_instanceData.ToolState != RunningGPToolWrapper.RunningState.Running &&
                _instanceData.ExecutionTime != DateTime.MinValue)
            {
               _instanceData = _instanceData.Clone() as BufferPointInstanceData;
            }
         }
      }

      void EnterTextBox(System.Windows.Forms.TextBox textBox, string hintText)
      {
         // Clears the box only when it still shows the hint, so real input is kept when focus
         // returns.
         if( textBox.Text == hintText)
            textBox.Text = "";
         textBox.Font = new System.Drawing.Font(textBox.Font, System.Drawing.FontStyle.Regular);
         textBox.ForeColor = System.Windows.Forms.Control.DefaultForeColor;         
      }

      void LeaveTextBox(System.Windows.Forms.TextBox textBox, string hintText)
      {
         // Whitespace-only input counts as empty and is replaced by the hint; non-empty text is
         // left untrimmed in the box.
         string text = textBox.Text.Trim();
         if (String.IsNullOrEmpty(text))
         {
            textBox.Text = hintText;
            textBox.Font = new System.Drawing.Font(textBox.Font, System.Drawing.FontStyle.Italic);
            textBox.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ScrollBar);
         }         
      }
      
      private void textBox1_Enter(object sender, EventArgs e)
      {
         EnterTextBox(textBox1, _hintText1);         
      }

      private void textBox1_Leave(object sender, EventArgs e)
      {
         // After LeaveTextBox an empty box holds the hint, so the hint test below keeps an empty
         // box from marking the record dirty.
         LeaveTextBox(textBox1, _hintText1);
         if (_instanceData == null)
            return;
         if (textBox1.Text != _hintText1 && textBox1.Text != _instanceData.BufferPoint)
         {
            _instanceData.SetDirty();
         }
         // Stored even when it is the hint text, so BufferPoint can hold the hint.
         _instanceData.BufferPoint = textBox1.Text;
      }

      private void textBox2_Enter(object sender, EventArgs e)
      {
         EnterTextBox(textBox2, _hintText2);         
      }

      private void textBox2_Leave(object sender, EventArgs e)
      {
         LeaveTextBox(textBox2, _hintText2);
         if (_instanceData == null)
            return;
         // Marks the record dirty only for real input that differs from the stored distance text.
         if (textBox2.Text != _hintText2 && textBox2.Text != _instanceData.BufferDistance)
         {
            _instanceData.SetDirty();
         }
         _instanceData.BufferDistance = textBox2.Text;
      }

      void BufferPointUserControl_Load(object sender, EventArgs e)
      {
         // The resource-applied designer text serves as each box's hint, so localised resources
         // set the hints.
         _hintText1 = textBox1.Text;
         _hintText2 = textBox2.Text;
      }

      void button2_Click(object sender, EventArgs e)
      {
         // Run the task and update its status in the RunningTool List
         AppCore.Current.GPToolsManager.AddActiveTool(_instanceData);
         _instanceData.SetExecutionTime();
         _instanceData.ToolState = RunningGPToolWrapper.RunningState.Running;

         Point point;
         // A picked or dropped graphic takes priority over the text; typing clears the Tag, so
         // edited text is parsed instead.
         if (textBox1.Tag != null)
         {
            point = (textBox1.Tag as Graphic).Geometry as Point;
         }
         else
         {
            // On a parse failure the messages are recorded, the run is marked executed and failed,
            // and a clone is taken so the failed record stays as it is.
            if (!CoordinateDisplayHelper.TryParseCoordinateString(textBox1.Text, out point))
            {               
               Balloon.Show(textBox1, Resources.InvalidLocation, Resources.UnableToReadCoordinates, textBox1.Text,
                  Balloon.BalloonIcon.Information, E3Environment.BalloonDuration);

               _instanceData.AddMessage(Resources.InvalidLocation);
               _instanceData.AddMessage(Resources.UnableToReadCoordinates);

               _instanceData.ResetDirty();
               _instanceData.SetExecuted();
               _instanceData.SetToolStatus(GPToolStatus.Failed);
               _instanceData.ToolState = RunningGPToolWrapper.RunningState.Failed;
               CloneLastRunInstance();
               return;
            }
         }
         if (point == null)
         {
            return;
         }

         double distance;
         // Parses with the current culture; "abc", "0" and "-5" all take the failure path, while
         // "2.5" under a culture that uses a dot as decimal separator gives 2.5.
         var ret = double.TryParse(textBox2.Text, out distance);
         if (!ret || distance <= 0)
         {
            string failedGPMessage = String.Format(Resources.UnableToSetBufferDistance, textBox2.Text);
            Balloon.Show(textBox2, Resources.InvalidDistance, failedGPMessage, "",
               Balloon.BalloonIcon.Information, E3Environment.BalloonDuration);

            _instanceData.AddMessage(Resources.InvalidDistance);
            _instanceData.AddMessage(failedGPMessage);

            _instanceData.ResetDirty();
            _instanceData.SetExecuted();
            _instanceData.SetToolStatus(GPToolStatus.Failed);
            _instanceData.ToolState = RunningGPToolWrapper.RunningState.Failed;
            CloneLastRunInstance();
            return;
         }
         UnitComboItem2 item = comboBox1.SelectedItem as UnitComboItem2;
         Unit u = item.Unit;

         // Project the point to its base geographic coordinate system before buffering
         point = GeometryOperations.Project(point, point.CoordinateSystem.BaseGeographicCoordinateSystem) as Point;
         // The point has already been projected to its base geographic system, so the distance in
         // the chosen unit is applied to that geometry.
         Polygon bufferPolygon = GeometryOperations.Buffer(point, distance, u);

         // Add results to content Folder
         Folder resultsFolder = new Folder(Resources.BufferPoint);

         // Results are grouped as a top folder holding an Inputs folder, collapsed, and a Results
         // folder.
         Folder inputFolder = new Folder(Resources.Inputs);
         Folder outputFolder = new Folder(Resources.Results);
         resultsFolder.ChildItems.Add(inputFolder);
         resultsFolder.ChildItems.Add(outputFolder);
         inputFolder.Expanded = false;

         // Insert Graphic to Layer
         Graphic pointGraphic = new Graphic(point, Symbol.GetDefault(GeometryType.Point));
         // The input note is named after the location text and hidden, so only the buffer outline
         // shows by default.
         Note aNote = new Note(this.textBox1.Text, pointGraphic);
         inputFolder.ChildItems.Add(aNote);
         Util.SetVisible(aNote, false);

         Graphic bGraphic = new Graphic(bufferPolygon, Symbol.Fill.Outline.Red);
         // The label uses the singular unit name, and the popup shows the distance to two
         // decimals, for example 2.5 becomes "2.50".
         Note bNote = new Note(String.Format(Resources.BufferLabel, distance, item.SinglarToString()), bGraphic);
         bNote.Popup.Content = String.Format(Resources.LocationBufferDistanceUnits, this.textBox1.Text, distance.ToString("F2"), item);

         outputFolder.ChildItems.Add(bNote);

         // The temporary marker from a map pick is removed and the Tag cleared, because the point
         // is now kept in the input note.
         GraphicCollectionInternal gs = MapView.ActiveView.MapDisplay.GraphicsInternal;
         Graphic ge = this.textBox1.Tag as Graphic;
         if (ge != null)
         {
            gs.Remove(ge);
         }
         this.textBox1.Tag = null;
         // AddFirst puts the new results at the top of the map contents.
         MapView.ActiveView.MapDisplay.Map.ChildItems.AddFirst(resultsFolder);
         ContentsDockView.Find().ContentsControl.EnsureVisible(resultsFolder);
         // Records the folder and marks the run as succeeded and stopped; the clone at the end
         // frees the panel for the next run.
         _instanceData.SetResultsFolder(resultsFolder);
         _instanceData.ResetDirty();
         _instanceData.SetExecuted();
         _instanceData.SetToolStatus(GPToolStatus.Succeeded);
         _instanceData.ToolState = RunningGPToolWrapper.RunningState.Stopped;
         _instanceData.ListenMapClosedEvent();
         CloneLastRunInstance();
      }

      private void button1_Click(object sender, EventArgs e)
      {
         // TrackPoint waits for the user to click on the map; any failure while converting or
         // drawing the point resets the box to the hint and shows the display coordinate system
         // name in a balloon.
         Point pnt = MapView.ActiveView.MapDisplay.TrackPoint();
         try
         {
            this.textBox1.Text = CoordinateDisplayHelper.PointToCoordinatePairString(
               MapView.ActiveView.DisplayUnits, pnt);
            GraphicCollectionInternal gs = MapView.ActiveView.MapDisplay.GraphicsInternal;
            // Only one marker is kept: the previous picked graphic is removed before the new one
            // is drawn and stored in the Tag.
            Graphic g = this.textBox1.Tag as Graphic;
            if (g != null)
            {
               gs.Remove(g);
            }
            g = new Graphic(pnt, E3Environment.DefaultFindSymbol);
            gs.Add(g);
            this.textBox1.Tag = g;
            _instanceData.BufferPoint = this.textBox1.Text;
            // BufferPoint is always updated, but the record is marked dirty only when a real
            // coordinate string was produced.
            if (textBox1.Text != _hintText1)
            {
               _instanceData.SetDirty();
            }
         }
         catch
         {
            this.textBox1.Text = String.Empty;
            Balloon.Show(this.textBox1, Resources.InvalidLocation, Resources.ChosenLocationIsInvalid, 
               MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem.Name,
               Balloon.BalloonIcon.Information, E3Environment.BalloonDuration);
            this.textBox1.Text = _hintText1;
         }
         // Calling Enter then Leave reapplies the styling: regular text for a value, or the italic
         // hint if the box is empty.
         EnterTextBox(textBox1, _hintText1);
         LeaveTextBox(textBox1, _hintText1);
      }

      protected override void OnVisibleChanged(EventArgs e)
      {
         // Each visibility change with an active view removes the temporary marker and clears the
         // Tag, so a picked graphic is not carried across hide and show.
         if (MapView.ActiveView!= null)
         {
            GraphicCollectionInternal gs = MapView.ActiveView.MapDisplay.GraphicsInternal;
            Graphic g = this.textBox1.Tag as Graphic;
            if (g != null)
            {
               gs.Remove(g);
            }
            textBox1.Tag = null;
            LeaveTextBox(textBox1, _hintText1);
            LeaveTextBox(textBox2, _hintText2);
            // An edited but unrun record is put back in the running-tool list so the edits remain
            // reachable.
            if (_instanceData != null && _instanceData.IsDirty && !_instanceData.HasBeenExecuted)
            {
               AppCore.Current.GPToolsManager.AddActiveTool(_instanceData);
            }
         }
         base.OnVisibleChanged(e);
      }

      void textBox1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
      {
         try
         {
            // Only tree nodes are accepted; a node whose Tag is not a Note, or whose geometry is
            // not a Point, raises an exception here and ends in the balloon below.
            if (!e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
               return;

            System.Windows.Forms.TreeNode node = (System.Windows.Forms.TreeNode)e.Data.GetData(typeof(System.Windows.Forms.TreeNode));
            node = node.Clone() as System.Windows.Forms.TreeNode;

            var aNote = node.Tag as Note;

            this.textBox1.Text = CoordinateDisplayHelper.PointToCoordinatePairString(
               MapView.ActiveView.DisplayUnits,
               aNote.Graphic.Geometry as Point);

            // The Tag keeps the note's own graphic rather than a new marker, so button2_Click
            // buffers that geometry directly.
            this.textBox1.Tag = aNote.Graphic;
         }
         catch
         {
            Balloon.Show(this.textBox1, Resources.InvalidLocation, Resources.ChosenLocationIsInvalid, 
               MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem.Name,
               Balloon.BalloonIcon.Information, E3Environment.BalloonDuration);
         }
      }

      void textBox1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
      {
         // Leaves the effect unchanged when the data holds no tree node or the node's Tag is not a
         // Note.
         System.Windows.Forms.TreeNode node = e.Data.GetData(typeof(System.Windows.Forms.TreeNode)) as System.Windows.Forms.TreeNode;
         if (node == null) return;
         node = node.Clone() as System.Windows.Forms.TreeNode;

         var aNote = node.Tag as Note;
         if (aNote == null) return;

         // The exact type is compared, so only geometries whose runtime type is Point allow a
         // move.
         if (aNote.Graphic.Geometry.GetType() != typeof(ESRI.ArcGISExplorer.Geometry.Point))
         {
            e.Effect = System.Windows.Forms.DragDropEffects.None;
         }
         else
         {
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
            {
               e.Effect = System.Windows.Forms.DragDropEffects.Move;
            }
            else
            {
               e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
         }
      }

      void SelectedIndexChanged(object sender, EventArgs e)
      {
         // The selected index is saved on every change, so the next panel opens with the same
         // unit.
         E3Environment.Settings.WriteValue("BufferUnits", comboBox1.SelectedIndex);

         var unit = (comboBox1.SelectedItem as UnitComboItem2).Unit;
         // The record is marked dirty only when the unit actually changes, so reselecting the same
         // unit leaves it clean.
         if (unit != _instanceData.BufferUnit)
         {
            _instanceData.BufferUnit = unit;
            _instanceData.SetDirty();
         }
      }

      void RemoveFromRunningList()
      {
         // Removes only untouched records, ones neither edited nor run; edited or finished ones
         // stay listed.
         if (_instanceData != null)
         {
            if (!_instanceData.IsDirty && !_instanceData.HasBeenExecuted)
            {
               AppCore.Current.GPToolsManager.RemoveActiveTool(_instanceData);
            }
         }
      }

      #region Public Methods

      internal void UpdateFromInstanceData(BufferPointInstanceData bufferPointInstanceData)
      {
         textBox1.Text = bufferPointInstanceData.BufferPoint;
         textBox2.Text = bufferPointInstanceData.BufferDistance;

         // A finished record is cloned so the panel never edits it; an unrun one is adopted and
         // edited in place.
         if (bufferPointInstanceData.HasBeenExecuted)
         {
            _instanceData = bufferPointInstanceData.Clone() as BufferPointInstanceData;
         }
         else
         {
            _instanceData = bufferPointInstanceData;
         }

         // _instanceData is assigned before this search because setting SelectedIndex raises
         // SelectedIndexChanged, which reads it; since the found unit already matches, no dirty
         // flag is set.
         int unitIndex = -1;
         for (int i = 0; i < comboBox1.Items.Count; i++)
         {
            UnitComboItem2 item = (comboBox1.Items[i] as UnitComboItem2);
            if (item.Unit == bufferPointInstanceData.BufferUnit)
            {
               unitIndex = i;
               break;
            }
         }
         // If the stored unit is not in the list, the current selection is kept.
         if (unitIndex > -1)
         {
            comboBox1.SelectedIndex = unitIndex;
         }

         RemoveFromRunningList();
      }

      internal void ShowWindow(bool visible)
      {
         if (visible)
         {
            // A fresh record takes its unit from the current selection, which came from the saved
            // setting.
            if (_instanceData == null)
            {
               _instanceData = new BufferPointInstanceData();
               _instanceData.BufferUnit = (comboBox1.SelectedItem as UnitComboItem2).Unit;
            }
            else
            {
               CloneLastRunInstance();
            }

            //Insert into RunningTool List
            AppCore.Current.GPToolsManager.AddActiveTool(_instanceData);

            // Enter clears any hint, then the stored text is set, and Leave restores the hint
            // styling if that text is empty.
            EnterTextBox(textBox1, _hintText1);
            this.textBox1.Text = _instanceData.BufferPoint;
            LeaveTextBox(textBox1, _hintText1);

            EnterTextBox(textBox2, _hintText2);
            this.textBox2.Text = _instanceData.BufferDistance;
            LeaveTextBox(textBox2, _hintText2);
         }
         else
         {
            if (_instanceData == null)
               return;

            // The leave handlers ignore their arguments, so they are called directly to write any
            // pending text into the record before it is dropped.
            textBox1_Leave(null, null);
            textBox2_Leave(null, null);
            if (_instanceData.IsDirty && !_instanceData.HasBeenExecuted)
            {
               CloneLastRunInstance();
               AppCore.Current.GPToolsManager.AddActiveTool(_instanceData);
            }
            else
            {
               RemoveFromRunningList();
            }

            // Clearing the reference makes the next ShowWindow(true) start a new record unless
            // UpdateFromInstanceData supplies one.
            _instanceData = null;
         }
      }
      #endregion

      private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         // Any keystroke drops the picked graphic from the Tag, so button2_Click parses the typed
         // text instead.
         textBox1.Tag = null;
      }
   }
}
