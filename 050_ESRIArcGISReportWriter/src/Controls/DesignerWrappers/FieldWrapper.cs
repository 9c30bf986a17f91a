/*
 * Presents a report Field to the designer's property grid as three entries: Name, FieldType and
 * Formula. Their defaults are read from one shared Field built with no settings. The constructor
 * keeps the field in both the base and typed slots and builds the entries right away.
 */
using System;
using System.ComponentModel;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    internal class FieldWrapper : NamedPropGridPropertiesBase
    {
        private Field field;
        private static Field defaultField;

        public FieldWrapper(Field field)
        {
            this.wrappedObject = field;
            this.field = field;
            InitializeProperties();
        }

        [Browsable(false)]
        public override object WrappedObject
        {
            get { return this.field; }
        }

        protected override void InitializeProperties()
        {
            if (defaultField == null)
            {
                defaultField = new Field();
            }

            properties.Clear();
            // Set to the Name entry's display-name resource, the same string passed as its second
            // argument, not the literal "Name"; here Name, rather than Type, takes the extra true
            // argument.
            this.DefaultPropertyName = Resources.propDesignName;
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(String), defaultField.Name, Resources.propDesignCatDesign, Resources.propDesignDescName, true));
            Add(new NamedPropGridProperty("FieldType", Resources.propDesignFieldType, typeof(FieldTypeEnum), defaultField.FieldType, Resources.propDesignCatMisc, Resources.propDesignDescFieldType));
            Add(new NamedPropGridProperty("Formula", Resources.propDesignFormula, typeof(String), defaultField.Formula, Resources.propDesignCatMisc, Resources.propDesignDescFormula));

        }
    }
}
