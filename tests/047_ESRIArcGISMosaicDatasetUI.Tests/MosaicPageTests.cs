/*
 * Drives the mosaic property page through the IComPropertyPage calls a host makes: SetObjects with
 * an ISet, then Activate to build the form and get its window handle, then edits in the form's
 * property grid, then Apply and Deactivate. The datasets and sets are ComObject proxies built from
 * anonymous objects, so each getter returns the value given here. The PropertySetData a test
 * creates is shared with the page, which fills and changes it in place, so assertions read its
 * Values after the calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using Xunit;

namespace ESRI.ArcGIS.MosaicDatasetUI.Tests
{
    public class MosaicPageTests
    {
        // A mosaic dataset as the catalog hands it to the page: its function and property set.
        static MosaicDataset Dataset(PropertySetData properties, Action<IPropertySet> written,
            esriMosaicMethod method = esriMosaicMethod.esriMosaicNadir, rstMosaicOperatorType op = rstMosaicOperatorType.MT_BLEND)
        {
            // The second test expects these values to come back as property entries:
            // esriMosaicNadir as "Closest To Nadir", MT_BLEND as "Blend", and the field name under
            // OrderFields.
            var function = ComObject.Create<IMosaicFunction>(new
            {
                MosaicMethod = method,
                MosaicOperatorType = op,
                OrderByBaseValue = 0.0,
                OrderByFieldName = "AcquisitionDate"
            }, typeof(IRasterFunction));
            // ComObject passes a call to set_Properties to the written delegate, with the assigned
            // property set as its argument, so a test sees whether Apply wrote and what it wrote.
            return ComObject.Create<MosaicDataset>(new
            {
                Properties = properties,
                Function = function,
                set_Properties = written
            }, typeof(IFunctionRasterDataset));
        }

        static ISet SetOf(params object[] objects)
        {
            // Reset refills the queue from objects on every call, so the set can be walked more
            // than once; Next returns null once the queue is empty, and also before the first
            // Reset.
            var queue = new Queue<object>();
            return ComObject.Create<ISet>(new
            {
                Count = objects.Length,
                Reset = new Action(() => { queue.Clear(); foreach (var o in objects) queue.Enqueue(o); }),
                Next = new Func<object>(() => queue.Count > 0 ? queue.Dequeue() : null)
            });
        }

        // What the grid does when the user commits a value: the entry's descriptor writes it and
        // the grid raises PropertyValueChanged.
        static void EditInGrid(PropertyGrid grid, string property, object value)
        {
            PropertyDescriptor pd = TypeDescriptor.GetProperties(grid.SelectedObject)[property];
            // Read before the write so that the event args carry the previous value, as the grid's
            // own edit does.
            object old = pd.GetValue(grid.SelectedObject);
            pd.SetValue(grid.SelectedObject, value);
            // OnPropertyValueChanged is not public, so reflection raises PropertyValueChanged
            // without a user driving the grid; the first test expects the page to turn dirty from
            // it.
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new PropertyValueChangedEventArgs(null, old) });
        }

        [Fact]
        public void MosaicPage_EditsThePropertySetInTheGrid_AndApplyWritesItBack()
        {
            var properties = new PropertySetData();
            IPropertySet written = null;
            IComPropertyPage page = new MosaicClass();
            page.SetObjects(SetOf(Dataset(properties, p => written = p)));

            int hwnd = page.Activate();
            var form = (MosaicPage)Control.FromHandle(new IntPtr(hwnd));
            Assert.Same(form.m_items, form.propertyGrid.SelectedObject);
            Assert.Equal("Mosaic", page.Title);
            Assert.False(page.IsPageDirty);

            EditInGrid(form.propertyGrid, "MosaicMethod", "Seamline");
            // Given as a long; the later Values check compares boxed objects, so 4000L matches
            // only a stored long.
            EditInGrid(form.propertyGrid, "MaxRows", 4000L);
            Assert.True(page.IsPageDirty);

            page.Apply();
            // Apply writes the edits into the same property set instance it was given and assigns
            // that instance back.
            Assert.Same(properties, written);
            Assert.Equal("Seamline", properties.Values["MosaicMethod"]);
            Assert.Equal(4000L, properties.Values["MaxRows"]);
            Assert.False(page.IsPageDirty);
            page.Deactivate();
        }

        [Fact]
        public void Activate_FillsOnlyMissingProperties_FromTheMosaicFunction()
        {
            var properties = new PropertySetData();
            properties.Values["MaxCols"] = 100;
            IComPropertyPage page = new MosaicClass();
            page.SetObjects(SetOf(Dataset(properties, p => { }, esriMosaicMethod.esriMosaicNadir, rstMosaicOperatorType.MT_BLEND)));
            page.Activate();

            Assert.Equal(100, properties.Values["MaxCols"]);
            Assert.Equal(5000, properties.Values["MaxRows"]);
            Assert.Equal("Closest To Nadir", properties.Values["MosaicMethod"]);
            Assert.Equal("Blend", properties.Values["MosaicOperation"]);
            Assert.Equal("AcquisitionDate", properties.Values["OrderFields"]);
            Assert.Equal("CloudCover;Date", properties.Values["AllowedQueryFields"]);
            page.Deactivate();
        }

        [Fact]
        public void Apply_WritesNothing_WhenNothingWasEdited_OrNoMosaicDatasetWasGiven()
        {
            var properties = new PropertySetData();
            IPropertySet written = null;
            IComPropertyPage page = new MosaicClass();
            page.SetObjects(SetOf(Dataset(properties, p => written = p)));
            page.Activate();
            page.Apply();
            Assert.Null(written);
            page.Deactivate();

            IComPropertyPage other = new MosaicClass();
            // A memberless proxy that casts only to IFunctionRasterDataset, so the page gets no
            // MosaicDataset; Apply without Activate must then return without throwing and leave
            // the page clean.
            other.SetObjects(SetOf(ComObject.Create<IFunctionRasterDataset>(null)));
            other.Apply();
            Assert.False(other.IsPageDirty);
        }

        [Fact]
        public void Deactivate_WithoutAMosaicDataset_DisposesThePage()
        {
            IComPropertyPage page = new MosaicClass();
            // Activate without SetObjects still creates the form, and Deactivate must dispose it
            // although no dataset was set.
            var form = (MosaicPage)Control.FromHandle(new IntPtr(page.Activate()));
            page.Deactivate();
            Assert.True(form.IsDisposed);
        }
    }
}
