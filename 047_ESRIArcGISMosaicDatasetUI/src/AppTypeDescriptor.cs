/*
 * Wraps every reflected property of the object in an AppPropertyDescriptor, so property grids and
 * other TypeDescriptor consumers see the wrapped descriptors instead of the plain ones. The
 * wrapped collection is built on the first GetProperties call and cached in AppProps, and
 * GetPropertyOwner names the object itself as the owner.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    // Summary:
    //     Provides a type-descriptor for the AppTypeDescriptor class
    [Guid("56D77521-6153-4b40-BB96-7BE65B410719")]
    public class AppTypeDescriptor : CustomTypeDescriptor
    {
        private PropertyDescriptorCollection AppProps;
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The cache is shared by both overloads, so whichever runs first fixes the collection,
            // and later attribute filters do not change it.
            if (AppProps == null)
            {
                PropertyDescriptorCollection pdc;
                // Passing true makes TypeDescriptor skip custom type descriptors, so this reads
                // the reflected properties rather than calling back into this method.
                pdc = TypeDescriptor.GetProperties(this, attributes, true);
                AppProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor pd in pdc)
                {
                    AppProps.Add(new AppPropertyDescriptor(pd));
                }
            }
            return AppProps;
        }
        public override PropertyDescriptorCollection GetProperties()
        {
            if (AppProps == null)
            {
                PropertyDescriptorCollection pdc;
                pdc = TypeDescriptor.GetProperties(this, true);
                AppProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor pd in pdc)
                {
                    AppProps.Add(new AppPropertyDescriptor(pd));
                }
            }
            return AppProps;
        }
        public override object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

    }

}
