using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using Xunit;

namespace ESRI.ArcGIS.MosaicDatasetUI.Tests
{
    public class CameraPageTests
    {
        // A frame camera builder as a new raster type holds it: a camera model, no sensor size yet.
        static IFrameCameraParameters Builder(esriApplanixCameraModel model)
        {
            IFrameCameraParameters builder = null;
            builder = ComObject.Create<IFrameCameraParameters>(new
            {
                CameraModel = model,
                Columns = (short)0,
                Rows = (short)0,
                PixelSize = 0.0,
                FocalLength = 80.0,
                FocalLengthUnits = esriFrameCameraUnits.esriFCUMillimeters,
                PPAX = 0.0,
                PPAXUnits = esriFrameCameraUnits.esriFCUMillimeters,
                PPAY = 0.0,
                PPAYUnits = esriFrameCameraUnits.esriFCUMillimeters,
                DistortionMethod = esriRasterKonradyType.esriRasterKonradyESRI,
                // A distortion table (the Konrady page computes its coefficients with an engine
                // object, which is not here).
                DistortionType = esriDistortionType.esriDistortionTable,
                RadialDistances = ComObject.Create<IDoubleArray>(new { Count = 1, get_Element = new Func<int, double>(i => 10.0) }),
                RadialDistortions = ComObject.Create<IDoubleArray>(new { Count = 1, get_Element = new Func<int, double>(i => 0.5) }),
                set_Columns = new Action<short>(v => ComObject.Set(builder, "Columns", v)),
                set_Rows = new Action<short>(v => ComObject.Set(builder, "Rows", v)),
                set_PixelSize = new Action<double>(v => ComObject.Set(builder, "PixelSize", v))
            }, typeof(IRasterBuilder));
            return builder;
        }

        // Job: the camera page of a raster type whose builder has no sensor size opens with the
        // camera model's columns, rows and pixel size (microns), and gives them to the builder.
        [Fact]
        public void CameraPage_OpensForABuilderWithNoSize_WithTheModelsSensor()
        {
            foreach (var camera in new[] { new { Model = esriApplanixCameraModel.DSS_322, Columns = 5436, Rows = 4092, Pixel = 9.0 },
                                           new { Model = esriApplanixCameraModel.DSS_439, Columns = 7216, Rows = 5412, Pixel = 6.8 } })
            {
                IFrameCameraParameters builder = Builder(camera.Model);
                RasterType rasterType = ComObject.Create<RasterType>(new { RasterBuilder = (IRasterBuilder)builder }, typeof(IRasterType));
                var queue = new Queue<object>();
                ISet set = ComObject.Create<ISet>(new
                {
                    Count = 1,
                    Reset = new Action(() => { queue.Clear(); queue.Enqueue(rasterType); }),
                    Next = new Func<object>(() => queue.Count > 0 ? queue.Dequeue() : null)
                });
                IComPropertyPage page = new RasterTypeCameraClass();
                Assert.True(page.Applies(set));
                page.SetObjects(set);
                var form = (RasterTypeCameraPage)Control.FromHandle(new IntPtr(page.Activate()));
                page.Show();

                Assert.Equal(camera.Columns, builder.Columns);
                Assert.Equal(camera.Rows, builder.Rows);
                Assert.Equal(camera.Pixel, builder.PixelSize);
                Assert.Equal(Convert.ToString(camera.Pixel), form.pxSizeTextBox.Text);
                page.Deactivate();
            }
        }

        // Job: Apply commits the page's edits to the builder; a cleared focal length box must not
        // make Apply throw to the host and leave the other edits uncommitted.
        [Fact]
        public void Apply_WithTheFocalLengthCleared_CommitsTheOtherEdits()
        {
            IFrameCameraParameters builder = Builder(esriApplanixCameraModel.DSS_322);
            RasterType rasterType = ComObject.Create<RasterType>(new { RasterBuilder = (IRasterBuilder)builder }, typeof(IRasterType));
            var queue = new Queue<object>();
            ISet set = ComObject.Create<ISet>(new
            {
                Count = 1,
                Reset = new Action(() => { queue.Clear(); queue.Enqueue(rasterType); }),
                Next = new Func<object>(() => queue.Count > 0 ? queue.Dequeue() : null)
            });
            IComPropertyPage page = new RasterTypeCameraClass();
            page.SetObjects(set);
            var form = (RasterTypeCameraPage)Control.FromHandle(new IntPtr(page.Activate()));
            page.Show();
            form.distTypeCombo.SelectedIndex = -1;
            form.fLenTextBox.Text = "";
            form.pxSizeTextBox.Text = "12";
            Assert.True(page.IsPageDirty);

            page.Apply();
            Assert.Equal(12.0, builder.PixelSize);
            Assert.False(page.IsPageDirty);
            page.Deactivate();
        }
    }
}
