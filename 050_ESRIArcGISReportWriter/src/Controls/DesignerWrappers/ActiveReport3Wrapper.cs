/*
 * Shows an ActiveReports report in the designer's property grid as a fixed list of named entries,
 * and sends reads and writes of those entries to the report. The constructor records whether the
 * report is a subreport, builds the margins wrapper, then calls InitializeProperties, which fills
 * the list using default values from a shared report; a subreport gets only orientation and paper
 * size. GetValue and SetValue look an entry up by name and pass it to private helpers. The helpers
 * handle the underscore-prefixed names against PageSettings, the margins wrapper or ARReport, and
 * hand every other name to the entry's own accessor on the wrapped report.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Properties = ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
  class ActiveReport3Wrapper : NamedPropGridPropertiesBase
  {
    /// <summary>
    /// Typed reference to the same report as the base wrappedObject field; WrappedObject and the
    /// underscore-prefixed accessors read this one.
    /// </summary>
    private ActiveReport3 activeReport3 = null;

    //wrappers
    private MarginsWrapper marginsWrapper = null;

    //the default report, used to get default values
    private static ActiveReport3 defaultReport = null;

    //report type
    private bool isSubReport = false;

    public ActiveReport3Wrapper(ActiveReport3 report)
    {
      this.wrappedObject = report;
      this.activeReport3 = report;

      // Only an ARReport carries IsSubReport, so any other ActiveReport3 is treated as a main
      // report and isSubReport stays false.
      Core.Report.ARReport arReport = report as Core.Report.ARReport;
      if (arReport != null)
      {
        this.isSubReport = arReport.IsSubReport;
      }

      //initialize wrappers
      this.marginsWrapper = new MarginsWrapper(report.PageSettings);

      // Must run after isSubReport and marginsWrapper are set, because the entry list depends on
      // the flag and the _Margins entry stores the wrapper instance as its default value.
      this.InitializeProperties();
    }


    [Browsable(false)]
    public override object WrappedObject
    {
      // Returns the typed field, not the base wrappedObject field that the fallback in
      // SetWrappedItemValue receives by reference.
      get { return activeReport3; }
    }


    /// <summary>
    /// A main report gets eleven entries and a subreport three (_Orientation, _PaperHeight,
    /// _PaperWidth). Default values come from one ActiveReport3 that is created on first use and
    /// shared by every instance of this wrapper.
    /// </summary>
    protected override void InitializeProperties()
    {
      // Create a default report. We use this object to retrieve the original values 
      // of the properties that are set to the default value in the designing surface.
      if (ActiveReport3Wrapper.defaultReport == null)
        ActiveReport3Wrapper.defaultReport = new ActiveReport3();

      // Clearing first means a repeated call rebuilds the list rather than adding to it.
      this.properties.Clear();

      //watermark
      if (!isSubReport)
      {
        this.Add(new NamedPropGridProperty("Watermark",
          Properties.Resources.propDesignWatermark,
          typeof(Image),
          ActiveReport3Wrapper.defaultReport.Watermark,
          Properties.Resources.propDesignCatAppearance,
          Properties.Resources.propDesignDescWatermark));
        this.Add(new NamedPropGridProperty("WatermarkAlignment",
          Properties.Resources.propDesignWatermarkAlignment,
          typeof(PictureAlignment),
          ActiveReport3Wrapper.defaultReport.WatermarkAlignment,
          Properties.Resources.propDesignCatAppearance,
          Properties.Resources.propDesignDescWatermarkAlignment));
        this.Add(new NamedPropGridProperty("WatermarkPrintOnPages",
          Properties.Resources.propDesignWatermarkPrintOnPages,
          typeof(string),
          ActiveReport3Wrapper.defaultReport.WatermarkPrintOnPages,
          Properties.Resources.propDesignCatAppearance,
          Properties.Resources.propDesignDescWatermarkPrintOnPages));
        this.Add(new NamedPropGridProperty("WatermarkSizeMode",
          Properties.Resources.propDesignWatermarkSizeMode,
          typeof(SizeModes),
          ActiveReport3Wrapper.defaultReport.WatermarkSizeMode,
          Properties.Resources.propDesignCatAppearance,
          Properties.Resources.propDesignDescWatermarkSizeMode));

        //layout
        this.Add(new NamedPropGridProperty("PrintWidth",
          Properties.Resources.propDesignPrintWidth,
          typeof(float),
          ActiveReport3Wrapper.defaultReport.PrintWidth,
          Properties.Resources.propDesignCatLayout,
          Properties.Resources.propDesignDescPrintWidth));
        // Names starting with an underscore are intercepted by GetWrappedItemValue and
        // SetWrappedItemValue instead of reaching the entry's own accessor.
        // ExpandableObjectConverter lets the margin fields be expanded in the grid.
        this.Add(new NamedPropGridProperty("_Margins",
          Properties.Resources.propDesignPaperMargins,
          typeof(MarginsWrapper),
          this.marginsWrapper,
          Properties.Resources.propDesignCatLayout,
          Properties.Resources.propDesignDescPaperMargins,
          typeof(ExpandableObjectConverter)));
        this.Add(new NamedPropGridProperty("_Gutter",
          Properties.Resources.propDesignPaperGutter,
          typeof(float),
          ActiveReport3Wrapper.defaultReport.PageSettings.Gutter,
          Properties.Resources.propDesignCatLayout,
          Properties.Resources.propDesignDescPaperGutter));
      }

      // Added for subreports too. The trailing argument here is isSubReport, while the paper
      // height and width entries pass true.
      this.Add(new NamedPropGridProperty("_Orientation",
        Properties.Resources.propDesignPaperOrientation,
        typeof(PageOrientation),
        ActiveReport3Wrapper.defaultReport.PageSettings.Orientation,
        Properties.Resources.propDesignCatLayout,
        Properties.Resources.propDesignDescPaperOrientation,
        this.isSubReport));
      this.Add(new NamedPropGridProperty("_PaperHeight",
        Properties.Resources.propDesignPaperHeight,
        typeof(float), 
        ActiveReport3Wrapper.defaultReport.PageSettings.PaperHeight,
        Properties.Resources.propDesignCatLayout,
        Properties.Resources.propDesignDescPaperHeight,
        true));
      this.Add(new NamedPropGridProperty("_PaperWidth",
        Properties.Resources.propDesignPaperWidth,
        typeof(float),
        ActiveReport3Wrapper.defaultReport.PageSettings.PaperWidth,
        Properties.Resources.propDesignCatLayout,
        Properties.Resources.propDesignDescPaperWidth,
        true));

      //the starting page number
      if (!isSubReport)
      {
        // The default is the literal 1, not a value read from defaultReport.
        this.Add(new NamedPropGridProperty("_StartingPageNumber",
          Properties.Resources.propDesignStartingPageNumber,
          typeof(int),
          1,
          Properties.Resources.propDesignCatLayout,
          Properties.Resources.propDesignDescStartingPageNumber));
      }
    }

    /// <summary>
    /// An unknown name returns null. An entry that is not a NamedPropGridProperty reaches the
    /// helper as null and also yields null.
    /// </summary>
    public override object GetValue(string property)
    {
      PropGridProperty pgp;
      if (false == this.properties.TryGetValue(property, out pgp))
        return null;
      return GetWrappedItemValue(pgp as NamedPropGridProperty);
    }

    /// <summary>
    /// Returns false for an unknown name or for an entry that is not a NamedPropGridProperty;
    /// otherwise returns the helper's result.
    /// </summary>
    public override bool SetValue(string property, object value)
    {
      PropGridProperty pgp;
      if (!this.properties.TryGetValue(property, out pgp))
        return false;
      return SetWrappedItemValue(pgp as NamedPropGridProperty, value);
    }


    /// <summary>
    /// Reads the underscore-prefixed names from PageSettings, the margins wrapper or
    /// ARReport.StartingPageNumber. Any other name falls through to the entry's accessor on
    /// WrappedObject, as does _StartingPageNumber on a report that is not an ARReport.
    /// </summary>
    private object GetWrappedItemValue(NamedPropGridProperty namedProperty)
    {
      if (namedProperty == null)
        return null;

      if (namedProperty.PropertyName == "_Margins")
      {
        return this.marginsWrapper;
      }
      if (namedProperty.PropertyName == "_Gutter")
      {
        return this.activeReport3.PageSettings.Gutter;
      }
      if (namedProperty.PropertyName == "_Orientation")
      {
        return this.activeReport3.PageSettings.Orientation;
      }
      if (namedProperty.PropertyName == "_PaperHeight")
      {
        return this.activeReport3.PageSettings.PaperHeight;
      }
      if (namedProperty.PropertyName == "_PaperWidth")
      {
        return this.activeReport3.PageSettings.PaperWidth;
      }
      if (namedProperty.PropertyName == "_StartingPageNumber")
      {
        Core.Report.ARReport arr = this.activeReport3 as Core.Report.ARReport;
        if (arr != null)
        {
          return arr.StartingPageNumber;
        }
      }

      return namedProperty.GetValue(this.WrappedObject);
    }

    /// <summary>
    /// The casts below are unboxing casts, so value must be boxed as exactly float, PageOrientation
    /// or int for the matching entry. A boxed double for _Gutter, for example, throws
    /// InvalidCastException, and a null value throws as well.
    /// </summary>
    private bool SetWrappedItemValue(NamedPropGridProperty namedProperty, object value)
    {
      if (namedProperty == null)
        return false;

      if (namedProperty.PropertyName == "_Margins")
      {
        this.marginsWrapper = value as MarginsWrapper;
        return true;
      }
      if (namedProperty.PropertyName == "_Gutter")
      {
        this.activeReport3.PageSettings.Gutter = (float)(value);
        return true;
      }
      if (namedProperty.PropertyName == "_Orientation")
      {
        this.activeReport3.PageSettings.Orientation = (PageOrientation)value;
        return true;
      }
      if (namedProperty.PropertyName == "_PaperHeight")
      {
        this.activeReport3.PageSettings.PaperHeight = (float)(value);
        return true;
      }
      if (namedProperty.PropertyName == "_PaperWidth")
      {
        this.activeReport3.PageSettings.PaperWidth = (float)(value);
        return true;
      }
      if (namedProperty.PropertyName == "_StartingPageNumber")
      {
        Core.Report.ARReport arr = this.activeReport3 as Core.Report.ARReport;
        if (arr != null)
        {
          arr.StartingPageNumber = (int)value;
          return true;
        }
      }

      // Fallback for every other name. The base wrappedObject field is passed by ref, so the
      // entry's setter may replace it.
      return namedProperty.SetValue(ref this.wrappedObject, value);
    }
  }
}
