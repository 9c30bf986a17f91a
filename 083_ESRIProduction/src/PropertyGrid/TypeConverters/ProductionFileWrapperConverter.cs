/*
 * Turns a file view wrapper into a one-line text summary for a property grid while keeping the
 * base converter's expandable behavior. The constructor fills a status-to-label table that
 * ConvertTo reads. CanConvertTo accepts string as a target, and any other target, value type or
 * caught exception falls through to the base converter.
 */
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.PropertyGrid.Wrappers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
    [ComVisible(false)]
    public class ProductionFileWrapperConverter : ExpandableObjectConverter
    {
        Dictionary<ckbFileStatus, String> m_sFileStatusDict;
        public ProductionFileWrapperConverter()
        {
            // Only three statuses get labels; ConvertTo reads them with TryGetValue, so an
            // unlisted status does not throw.
            m_sFileStatusDict = new Dictionary<ckbFileStatus, String>();
            m_sFileStatusDict.Add(ckbFileStatus.FileStatus_Other, "Other");
            m_sFileStatusDict.Add(ckbFileStatus.FileStatus_InLocalRepository, "Checked In");
            m_sFileStatusDict.Add(ckbFileStatus.FileStatus_OpenInLocalRepository, "Checked Out");
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            try
            {
                if (destinationType == typeof(String))
                    return true;
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            try
            {
                // A null value returns the not-set placeholder before any type check, whatever the
                // destination type.
                if (null == value)
                    return ProductionSolutionInternalDesktop.ValueNotSet;

                if (destinationType == typeof(String) && value is ProductionFileViewWrapper)
                {
                    ProductionFileViewWrapper sPwrap = (ProductionFileViewWrapper)value;
                    String sStatus = null;
                    // An unmapped status leaves sStatus null, which concatenates as empty text,
                    // giving for example "Name: a.txt, Status: ".
                    m_sFileStatusDict.TryGetValue(sPwrap.Status, out sStatus);
                    String sRes = "Name: " + sPwrap.Name + ", Status: " + sStatus;
                    // Only checked-out files add their checkout location to the summary.
                    if (sPwrap.Status == ckbFileStatus.FileStatus_OpenInLocalRepository)
                        sRes = sRes + ", Check Out Location: " + sPwrap.CheckoutLocation;
                    return sRes;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }

            // Reached for non-string targets, values that are not file view wrappers, or after a
            // handled exception.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
