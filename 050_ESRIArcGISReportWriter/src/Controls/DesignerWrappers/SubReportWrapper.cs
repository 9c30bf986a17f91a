/*
 * Lets the report designer edit a SubReport control, and adds two properties that the control
 * itself lacks: the relationship that links the subreport to its parent, and the related table
 * name. At construction, LoadParentRelateItems reads the relationship classes from the parent
 * designer's report. It stores each one as a RelateItem under a unique display name, and records
 * which one the subreport's own report already uses. GetValue and SetValue send these two
 * synthetic names to custom handling and pass every other property through to the wrapped
 * SubReport. GetStandardValues offers the stored display names as the drop-down choices for the
 * relationship entry. Choosing one sets that relationship class on the subreport's report.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using DataDynamics.ActiveReports.Design.ReportExplorer;
using ESRI.ArcGIS.ReportWriter.Core.Report;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
  /// <summary>
  /// Used to hold a RelationshipClass and the name
  /// </summary>
  internal class RelateItem
  {
    /// <summary>
    /// Name is chosen in order: the dataset name if the class is an IDataset, else its
    /// ForwardPathLabel, else the literal "Relate". A null class skips straight to "Relate".
    /// </summary>
    public RelateItem(ESRI.ArcGIS.Geodatabase.IRelationshipClass relationshipClass)
    {
      RelationshipClass = relationshipClass;

      var dataset = relationshipClass as ESRI.ArcGIS.Geodatabase.IDataset;
      Name = dataset != null ? dataset.Name : "";
      if (Name == "" && relationshipClass != null)
      {
        Name = relationshipClass.ForwardPathLabel;
      }
      if (Name == "")
      {
        Name = "Relate";
      }
    }

    /// <summary>
    /// The property grid and string lists show an item by this name.
    /// </summary>
    public override string ToString()
    {
      return Name;
    }

    /// <summary>
    /// Used for the name to be displayed in the property grid
    /// </summary>
    public string Name { get; set; }
    public ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass { get; set; }

    /// <summary>
    /// Used to get a unique relationship name to show in the property grid
    /// </summary>
    public static string GetSafeName(Dictionary<string, RelateItem> relationships, string name)
    {
      // With no dictionary to check against, the name is returned unchanged.
      if (relationships == null)
      {
        return name;
      }

      RelateItem subItem = null;
      string curName = name;
      int curVal = 1;
      // Suffixes are always built from the original name, so if "Parcels" and "Parcels (1)" are
      // taken, the loop tries "Parcels (1)" and then returns "Parcels (2)".
      while (relationships.TryGetValue(curName, out subItem))
      {
        curName = string.Format("{0} ({1})", name, (curVal++).ToString());
      }
      return curName;
    }
  }

  
    internal class SubReportWrapper : NamedPropGridPropertiesBase
    {
        #region Static Members
        private static SubReport defaultReport;
        #endregion

        #region Constants
        /// <summary>
        /// Synthetic property names that are not members of SubReport; they are caught by name in
        /// GetWrappedItemValue and SetWrappedItemValue.
        /// </summary>
        private const string RELATE_PROPERTY = "_Relate";
        private const string RELATE_TABLE_NAME_PROPERTY = "_RelatedName";
        #endregion

        #region Members
        private SubReport subReport;
        /// <summary>
        /// Maps each unique display name to its relationship; filled by LoadParentRelateItems and
        /// read by GetStandardValues and SetWrappedItemValue.
        /// </summary>
        private Dictionary<string, RelateItem> relateItems = new Dictionary<string, RelateItem>();
        /// <summary>
        /// Display-name key of the relationship now in use; stays empty when none matched while
        /// loading.
        /// </summary>
        private string currentRelationship = "";
        #endregion

        #region Constructors/Initialization
        public SubReportWrapper(SubReport subReport, Designer designer)
        {
            wrappedObject = subReport;
            this.subReport = subReport;
            // Relationships are loaded before the entries are built, so the drop-down values and
            // the current selection exist as soon as construction ends.
            LoadParentRelateItems(designer);

            InitializeProperties();
        }
        #endregion

        #region Overrides/Implementation
        [Browsable(false)]
        public override object WrappedObject
        {
            get
            {
                return subReport;
            }
        }
        protected override void InitializeProperties()
        {
            if (defaultReport == null)
            {
                defaultReport = new SubReport();
            }
            // Clearing first keeps a repeated call from duplicating entries.
            properties.Clear();

            Add(new NamedPropGridProperty("CanGrow", Properties.Resources.propDesignCanGrow, typeof(Boolean),
              defaultReport.CanGrow, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescCanGrow));
            Add(new NamedPropGridProperty("CanShrink", Properties.Resources.propDesignCanShrink, typeof(Boolean),
              defaultReport.CanShrink, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescCanShrinkTxt));
            Add(new NamedPropGridProperty("Visible", Properties.Resources.propDesignVisible, typeof(Boolean),
              defaultReport.Visible, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescVisible));
            Add(new NamedPropGridProperty("ReportName", Properties.Resources.propDesignSubReportName, typeof(String),
              defaultReport.ReportName, Properties.Resources.propDesignCatData, Properties.Resources.propDesignDescSubReportName,
              true));
            // The relationship entry defaults to an empty string and uses
            // PropGridStringConverterBase; its choices come from GetStandardValues below.
            Add(new NamedPropGridProperty(RELATE_PROPERTY, Properties.Resources.propDesignSubReportReport, typeof(String),
                "", Properties.Resources.propDesignCatData, Properties.Resources.propDesignDescSubReportReport,
                typeof(PropGridStringConverterBase)));
            Add(new NamedPropGridProperty(RELATE_TABLE_NAME_PROPERTY, Properties.Resources.propDesignRelatedTableName, typeof(String),
                "", Properties.Resources.propDesignCatData, Properties.Resources.propDesignDescRelatedTableName,
                true));
            Add(new NamedPropGridProperty("Location", Properties.Resources.propDesignLocation, typeof(PointF),
              defaultReport.Location, Properties.Resources.propDesignCatLayout, Properties.Resources.propDesignDescLocation,
              typeof(PointFConverterWrapper)));
            Add(new NamedPropGridProperty("Size", Properties.Resources.propDesignSize, typeof(SizeF),
              defaultReport.Size, Properties.Resources.propDesignCatLayout, Properties.Resources.propDesignDescSize,
              typeof(SizeFConverterWrapper)));
        }

        /// <summary>
        /// An unknown property name gives a null entry, which GetWrappedItemValue turns into a null
        /// result.
        /// </summary>
        public override object GetValue(string property)
        {
            return GetWrappedItemValue(FindNamedProperty(property));
        }

        /// <summary>
        /// An unknown name gives a null entry, which makes the set return false.
        /// </summary>
        public override bool SetValue(string property, object value)
        {
            return SetWrappedItemValue(FindNamedProperty(property), value);
        }

        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            NamedPropGridProperty npgp = FindNamedProperty(context);
            // Only the relationship entry gets choices; every other property, or a context that
            // matches no entry, gets null.
            if (relateItems == null || npgp == null || npgp.PropertyName != RELATE_PROPERTY)
            {
                return null;
            }

            List<string> stringList = new List<string>();
            // Choices are the dictionary keys in enumeration order, which are the unique names
            // built while loading.
            foreach (var pair in relateItems)
            {
                stringList.Add(pair.Key);
            }
            return new System.ComponentModel.TypeConverter.StandardValuesCollection(stringList);
        }

        /// <summary>
        /// Returns true for every property, whatever the context.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
          return true;
        }
        #endregion

        #region Privates
        /// <summary>
        /// Loads the parent relationship options into the available property items
        /// </summary>
        private void LoadParentRelateItems(Designer designer)
        {
          // The designer's report must be an ARReport with a FeatureReport and a Relationships
          // list; otherwise the method returns early, leaving the dictionary empty and no current
          // selection.
          ARReport report = designer != null && designer.Report != null ?
                designer.Report as ARReport :
                null;
          if (report == null || report.FeatureReport == null || report.FeatureReport.Relationships == null)
          {
            return;
          }

          // The subreport's current class is read before the loop so that its entry can be found
          // by reference and its unique key recorded.
          ESRI.ArcGIS.Geodatabase.IRelationshipClass relationshipToSet = GetCurrentRelationshipClass();
          relateItems.Clear();
          foreach (ESRI.ArcGIS.Geodatabase.IRelationshipClass rClass in report.FeatureReport.Relationships)
          {
            if (rClass != null)
            {
              RelateItem item = new RelateItem(rClass);
              // Uses the instance GetSafeName, so names that repeat in the same list get " (1)", "
              // (2)" suffixes in the order they are met.
              string name = GetSafeName(item.Name);
              if (relationshipToSet == rClass)
              {
                //set the value for the current selected
                currentRelationship = name;
              }
              relateItems.Add(name, item);
            }
          }
        }

        private ArcGIS.Geodatabase.IRelationshipClass GetCurrentRelationshipClass()
        {
          // Returns null unless the subreport holds an ARReport that has a FeatureReport.
          ARReport report = subReport != null && subReport.Report != null ?
                subReport.Report as ARReport :
                null;
          if (report == null || report.FeatureReport == null)
          {
            return null;
          }
          return report.FeatureReport.RelationshipClass;
        }

        /// <summary>
        /// Same suffixing as RelateItem.GetSafeName, checked against this wrapper's dictionary.
        /// </summary>
        private string GetSafeName(string name)
        {
          RelateItem subItem = null;
          string curName = name;
          int curVal = 1;
          while (relateItems.TryGetValue(curName, out subItem))
          {
            curName = string.Format("{0} ({1})", name, (curVal++).ToString());
          }
          return curName;
        }

        /// <summary>
        /// Gets the value of the object wrapped by this NamedPropGridProperty
        /// </summary>
        /// <param name="namedProperty">The <see cref="NamedPropGridProperty"/> that holds the property to get</param>
        private object GetWrappedItemValue(NamedPropGridProperty namedProperty)
        {
          if (namedProperty == null)
          { return null; }
          // The relationship entry returns the stored display key, not the class itself.
          if (namedProperty.PropertyName == RELATE_PROPERTY)
          {
            return currentRelationship;
          }
          else if (namedProperty.PropertyName == RELATE_TABLE_NAME_PROPERTY)
          {
            // The related table name comes from the subreport's FeatureReport; without one,
            // execution falls through to the generic lookup below.
            ARReport report = subReport.Report as ARReport;
            if (report != null && report.FeatureReport != null)
            {
              return report.FeatureReport.RelatedTableName;
            }
          }

          return namedProperty.GetValue(WrappedObject);
        }

        /// <summary>
        /// Sets the value of the object held by this NamedPropGridProperty
        /// </summary>
        /// <param name="namedProperty">The <see cref="NamedPropGridProperty"/> that holds the property to set</param>
        /// <param name="value">the value to set the property to</param>
        private bool SetWrappedItemValue(NamedPropGridProperty namedProperty, object value)
        {
          if (namedProperty == null)
          { return false; }

          // The value must be a key from the relationship dictionary; an unknown key returns false
          // and nothing changes.
          if (namedProperty.PropertyName == RELATE_PROPERTY)
          {
            RelateItem relateItem = null;
            string relKey = (string)value;
            if (!relateItems.TryGetValue(relKey, out relateItem) || relateItem == null)
            {
              return false;
            }

            var report = subReport.Report as ARReport;
            if (report == null)
            {
              return false;
            }

            // The report is detached while its relationship class changes and then assigned back,
            // so the SubReport receives it again with the new relationship already set.
            subReport.Report = null;
            report.SetRelationshipClass(relateItem.RelationshipClass);
            currentRelationship = relKey;
            subReport.Report = report;

            return true;
          }

          // Every other property is written to the wrapped SubReport through the inherited field,
          // passed by reference.
          return namedProperty.SetValue(ref wrappedObject, value);
        }
        #endregion
    }
}
