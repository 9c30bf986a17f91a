/*
 * Editable variant of the class version property-grid wrapper. Each version property of the view
 * wrapper is overridden with ReadOnly(false), so a property grid lets the user change it, while
 * reads and writes still go straight to the base implementation.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.ADF.CATIDs;

using ESRI.Production.Engine;

namespace ESRI.Production.PropertyGrid.Wrappers
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("93BF578D-5ADA-4bed-A46A-F4967AF08FCF")]
    public class ProductCatalogClassVersionEditWrapper : ProductCatalogClassVersionViewWrapper
    {
        /// <summary>
        /// The property grid reads the attribute on the override, and this makes the field
        /// editable; storing the value is left to the base property.
        /// </summary>
        [ReadOnly(false)]
        public override ESRI.Production.Engine.tagCDBVersionData ClassVersion
        {
            get
            {
                return base.ClassVersion;
            }
            set
            {
                base.ClassVersion = value;
            }
        }

        [ReadOnly(false)]
        public override string Comment
        {
            get
            {
                return base.Comment;
            }
            set
            {
                base.Comment = value;
            }
        }

        [ReadOnly(false)]
        public override DateTime VersionDate
        {
            get
            {
                return base.VersionDate;
            }
            set
            {
                base.VersionDate = value;
            }
        }

        /// <summary>
        /// Major, Minor, Edition and Revision are unsigned, so values below zero cannot be stored
        /// in them.
        /// </summary>
        [ReadOnly(false)]
        public override uint Major
        {
            get
            {
                return base.Major;
            }
            set
            {
                base.Major = value;
            }
        }

        [ReadOnly(false)]
        public override uint Minor
        {
            get
            {
                return base.Minor;
            }
            set
            {
                base.Minor = value;
            }
        }

        [ReadOnly(false)]
        public override uint Edition
        {
            get
            {
                return base.Edition;
            }
            set
            {
                base.Edition = value;
            }
        }

        [ReadOnly(false)]
        public override uint Revision
        {
            get
            {
                return base.Revision;
            }
            set
            {
                base.Revision = value;
            }
        }
    }
}
