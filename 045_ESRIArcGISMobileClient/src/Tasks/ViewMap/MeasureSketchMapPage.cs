/*
 * Builds a map page for measuring a sketched line's length or a sketched shape's area. The measure
 * method passed to the constructor decides whether the shared sketch tool adds vertices to a
 * polyline or a polygon. Every geometry change, and each status 1000 from the tool, runs
 * UpdateStatus, which writes the measurements into SecondaryInfoText. The Display In submenu lists
 * units for the current unit system, plus hectares or acres for area. The chosen unit lives in the
 * project's ViewMapTask.MeasureDisplayUnit, so it stays selected on later pages, and each Show
 * starts again from empty geometries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
	/// <summary>
	/// Holds one polyline and one polygon for the page's lifetime, but only the one matching
	/// m_measureMethod is ever the sketch geometry.
	/// </summary>
	internal class MeasureSketchMapPage : MapPage, IDisposable
	{
		private MeasureMethod m_measureMethod;
		private MenuItem m_clearMenuItem;
		private AddVertexSketchTool m_sketchTool;
		private Polyline m_polyline;
		private Polygon m_polygon;
		private MenuItem m_displayInMenuItem;

		internal MeasureSketchMapPage(MeasureMethod measureMethod)
		{
			m_measureMethod = measureMethod;

			m_clearMenuItem = new MenuItem();
			m_clearMenuItem.Text = Resources.ClearSketch;
			m_clearMenuItem.Click += new EventHandler(ClearMenuItemClick);

			m_displayInMenuItem = new MenuItem();
			m_displayInMenuItem.Text = Resources.DisplayIn;
			//LinearUnits list:
			IList<Unit> list;
			// The unit system setting picks both the linear unit list and the extra area unit
			// below, so the two always match.
			ScaleBarUnitSystem unitSystem = MobileApplication.Current.Settings.UnitSystem;
			if (unitSystem == ScaleBarUnitSystem.Metric)
			{
				list = Utility.GetCommonMetricLinearUnits();
			}
			else
			{
				list = Utility.GetCommonUSCustomaryLinearUnits();
			}
			foreach (Unit unit in list)
			{
				string text = Utility.GetPluralResourceStringForUnit(unit);
				MenuItem<Unit> menuItem = new MenuItem<Unit>();
				menuItem.Text = text;
				menuItem.AttachedObject = unit;
				menuItem.Click += new EventHandler(UnitClick);
				m_displayInMenuItem.MenuItems.Add(menuItem);
			}
			// Area measures also get the larger area unit, set off by a separator; for example,
			// metric gives Hectare and US customary gives Acre.
			if (measureMethod == MeasureMethod.Area)
			{
				m_displayInMenuItem.MenuItems.Add(new SeparatorMenuItem());
				MenuItem<Unit> menuItem2 = new MenuItem<Unit>();
				Unit unit2;
				if (unitSystem == ScaleBarUnitSystem.Metric)
				{
					unit2 = Unit.Hectare;
				}
				else
				{
					unit2 = Unit.Acre;
				}
				menuItem2.Text = Utility.GetPluralResourceStringForUnit(unit2);
				menuItem2.AttachedObject = unit2;
				menuItem2.Click += new EventHandler(UnitClick);
				m_displayInMenuItem.MenuItems.Add(menuItem2);
			}

			// Both geometries raise GeometryChanged, so each vertex the tool adds or Clear removes
			// refreshes the measurement text.
			m_polyline = new Polyline();
			m_polyline.GeometryChanged += GeometryChanged;

			m_polygon = new Polygon();
			m_polygon.GeometryChanged += GeometryChanged;

			m_sketchTool = new AddVertexSketchTool();
			m_sketchTool.AllowPanning = true;
			m_sketchTool.StatusChanged += SketchToolStatusChanged;

			SetupContext();
		}

		private void SetupContext()
		{
			// Separators carry no unit and would fail the cast, so they are skipped while the
			// stored display unit's item is checked.
			foreach (MenuItem item in m_displayInMenuItem.MenuItems)
			{
				if (item is SeparatorMenuItem)
					continue;
				MenuItem<Unit> meauseUnitItem = (MenuItem<Unit>) item;
				if (MobileApplication.Current.Project.ViewMapTask.MeasureDisplayUnit.Equals(meauseUnitItem.AttachedObject))
				{
					meauseUnitItem.Checked = true;
				}
			}

			//set Done button to left menu key
			this.LeftSoftKey.Text = Resources.Done;
	
			//menu
			RightMenuItems.Clear();
			RightMenuItems.AddRange(DefaultUpperItems);
			RightMenuItems.Add(new SeparatorMenuItem());
			RightMenuItems.Add(m_clearMenuItem);
			RightMenuItems.Add(m_displayInMenuItem);
			RightMenuItems.Add(new SeparatorMenuItem());
			RightMenuItems.AddRange(DefaultLowerItems);

			Title = Resources.Measure;
			// The sketch tool becomes the page's default map action, so map clicks add vertices to
			// whichever geometry is set below.
			DefaultMapAction = m_sketchTool;

			HelpText = Resources.ClickOnMapToMeasure;
			if (m_measureMethod == MeasureMethod.Length)
			{
				SketchGeometry = m_polyline;
				SmallIcon = Utility.GetResourceIcon("MeasureDistance", IconSize.Small);
			}
			else
			{
				SketchGeometry = m_polygon;
				SmallIcon = Utility.GetResourceIcon("MeasureArea", IconSize.Small);
			}
		}

		private void SetupMeasureMethod()
		{
			// Both geometries are emptied on every Show, so a sketch from an earlier visit never
			// carries over.
			m_polyline.Clear();
			m_polygon.Clear();

			if (m_measureMethod == MeasureMethod.Length)
			{
				this.Title = Resources.MeasureDistance;
				this.SketchGeometry = m_polyline;
				// The map is shared between pages, so the sketch tool must be set as its action
				// again each time this page shows.
				this.SharedMap.MapAction = m_sketchTool;
				m_clearMenuItem.Enabled = true;
			}
			else if (m_measureMethod == MeasureMethod.Area)
			{
				this.Title = Resources.MeasureArea;
				this.SketchGeometry = m_polygon;
				this.SharedMap.MapAction = m_sketchTool;
				m_clearMenuItem.Enabled = true;
			}

			UpdateStatus();
		}

		private void ClearMenuItemClick(object sender, EventArgs e)
		{
			ClearSketch();
		}

		private void ClearSketch()
		{
			m_polyline.Clear();
			m_polygon.Clear();
		}

		private void GeometryChanged(object sender, GeometryChangedEventArgs e)
		{
			UpdateStatus();
		}

		private void UpdateStatus()
		{
			if (m_measureMethod == MeasureMethod.Length)
			{
				if (m_polyline.IsValid)
				{
					// For length only the first returned string is shown.
					IList<string> measures = MeasureUtility.GetMeasurements(m_polyline, MobileApplication.Current.Project.ViewMapTask.MeasureDisplayUnit);
					SecondaryInfoText = measures[0];
				}
				else
				{
					SecondaryInfoText = Resources.ClickOnMapToMeasure;
				}
			}
			else if (m_measureMethod == MeasureMethod.Area)
			{
				if (m_polygon.IsValid)
				{
					IList<string> measures = MeasureUtility.GetMeasurements(m_polygon, MobileApplication.Current.Project.ViewMapTask.MeasureDisplayUnit);
					// Area can return one or two strings; two are shown on separate lines, and an
					// empty list leaves the previous text in place.
					if (measures.Count == 1)
						SecondaryInfoText = measures[0];
					else if (measures.Count > 1)
						SecondaryInfoText = measures[0] + "\r\n" + measures[1];
				}
				else
				{
					SecondaryInfoText = Resources.ClickOnMapToMeasure;
				}
			}
		}

		private void SketchToolStatusChanged(object sender, MapActionStatusChangedEventArgs e)
		{
			switch (e.StatusId)
			{
				default:
					break;
				case 1000:
					// Only status 1000 from this page's own tool refreshes the text; every other
					// status is ignored.
					if (sender == m_sketchTool)
					{
						UpdateStatus();
					}
					break;
			}
		}

		public override void Show()
		{
			base.Show();
			SetupMeasureMethod();
		}

		public override void Hide()
		{
			// The text is cleared before hiding so the next Show doesn't briefly display the old
			// measurement.
			this.SecondaryInfoText = string.Empty;
			base.Hide();
		}

		private void UnitClick(object sender, EventArgs e)
		{
			MenuItem<Unit> unitSender = (MenuItem<Unit>) sender;
			Unit unit = unitSender.AttachedObject;		
			// Clicking the unit already checked does nothing, which avoids a needless
			// recalculation.
			if (unitSender.Checked)
			{
				return;
			}

			foreach (MenuItem item in m_displayInMenuItem.MenuItems)
			{
				item.Checked = false;
			}

			unitSender.Checked = true;
			// Storing the unit on the project lets SetupContext check the same item the next time
			// a page is built.
			MobileApplication.Current.Project.ViewMapTask.MeasureDisplayUnit = unit;

			UpdateStatus();
		}
	}
}
