/*
 * Renders chosen pages of an ActiveReports viewer document as EMF pictures and tiles them on the
 * ArcMap page layout, left to right and then top to bottom. Export works out one tile size with
 * GetElemementSize. For each valid page number, GetPagePictureDisp draws the page into a metafile
 * made by CreateMetafile and turns it into an OLE picture. The picture elements are collected and
 * added together in one ElementNewOperation on the document's operation stack. Set AddBorder
 * before calling Export, because it decides whether frames get a border.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Viewer;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ReportWriter.Utilities;
using stdole;

namespace ESRI.ArcGIS.ReportWriter.Export
{
    class EmfElementExport : IDisposable
    {
        #region Private Members
        /// <summary>
        /// When true, Export gives every added picture element the same SymbolBorderClass border
        /// instance.
        /// </summary>
        bool addBorder = true;
        #endregion

        #region Constructors and Destructors
        public EmfElementExport()
        {

        }

        /// <summary>
        /// The finalizer and Dispose only suppress finalization, because the class holds no
        /// resources beyond the flag field.
        /// </summary>
        ~EmfElementExport()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
        #endregion

        #region Public Proeprty
        public bool AddBorder
        {
            get { return addBorder; }
            set { addBorder = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Exports reports to EMF in the current page layout
        /// </summary>
        public bool Export(Viewer arViewer, IMxDocument mxDocument,
                                List<int> pageNumberList)
        {
            // Returns false without touching the layout when any input is null or the list is
            // empty; otherwise it returns true even if no page number was in range.
            if (null == arViewer || null == arViewer.Document ||
                null == mxDocument || null == pageNumberList ||
                0 == pageNumberList.Count)
                return false;

            IPageLayout pageLayout = mxDocument.PageLayout;
            IGraphicsContainer graphicsContainer = pageLayout as IGraphicsContainer;
            if (null != graphicsContainer)
                graphicsContainer.Reset();

            EnumNewElement enumElement = new EnumNewElement();

            // Add the elements to the page layout
            mxDocument.ActiveView = pageLayout as IActiveView;
            IEnvelope envelopPageArea = pageLayout.Page.PrintableBounds;
            // Every tile is sized and framed from the first report page, so later pages of another
            // size are still drawn into that same frame.
            SizeF reportSize = new SizeF(arViewer.Document.Pages[0].Width, arViewer.Document.Pages[0].Height);
            SizeF layoutSize = new SizeF((float)envelopPageArea.Width, (float)envelopPageArea.Height);
            SizeF exportSize = GetElemementSize(reportSize, layoutSize, pageNumberList.Count);

            //Mapping the Printable area to Page area
            IEnvelope envelopElementArea = new EnvelopeClass();
            RectangleF rectangleFrame = new RectangleF(0, 0, reportSize.Width, reportSize.Height);

            Application.DoEvents();

            IBorder border = null;
            if (addBorder)
                border = new SymbolBorderClass();

            // The first tile starts at the top-left corner of the printable bounds and extends
            // right by the tile width and down by the tile height.
            envelopElementArea.PutCoords(envelopPageArea.XMin,
                                         envelopPageArea.YMax,
                                         envelopPageArea.XMin + exportSize.Width,
                                         envelopPageArea.YMax - exportSize.Height);

            //Generate emf images and add to page layout
            for (int i = 0; i < pageNumberList.Count; ++i)
            {
                // Page numbers in the list are 1-based; numbers outside the document are skipped
                // and do not move the tile position.
                int nPageIndex = pageNumberList[i] - 1;
                if (nPageIndex >= 0 && nPageIndex < arViewer.Document.Pages.Count)
                {
                    IPictureDisp emfPictureDisp = GetPagePictureDisp(arViewer, nPageIndex, rectangleFrame);
                    if (null != emfPictureDisp)
                    {
                        EmfPictureElementClass emfPictureElement = new EmfPictureElementClass();
                        emfPictureElement.ImportPicture(emfPictureDisp);
                        IElement element = emfPictureElement as IElement;

                        if (null != border)
                            (element as IFrameElement).Border = border;

                        element.Geometry = envelopElementArea;
                        enumElement.AddElement(element);

                        emfPictureDisp = null;
                        element = null;

                        // Each tile moves one width to the right; when its right edge passes the
                        // printable XMax by more than 0.001, it wraps to the left edge one row
                        // lower. With a width of 10 and tiles 3 wide, tiles sit at 0, 3 and 6, and
                        // the next one (XMax 12) wraps.
                        envelopElementArea.XMin += exportSize.Width;
                        envelopElementArea.XMax += exportSize.Width;
                        if (envelopPageArea.XMax - envelopElementArea.XMax < -0.001f)
                        {
                            envelopElementArea.XMin = envelopPageArea.XMin;
                            envelopElementArea.XMax = envelopElementArea.XMin + exportSize.Width;
                            envelopElementArea.YMin -= exportSize.Height;
                            envelopElementArea.YMax -= exportSize.Height;
                        }

                        // Lets the window handle pending messages between pages so that long
                        // exports do not freeze the UI.
                        Application.DoEvents();
                    }
                }
            }

            // Finally add the new elements all at once
            IElementNewOperation newOp = new ElementNewOperationClass();
            newOp.Name = Properties.Resources.addToMapOperation;
            newOp.Elements = enumElement;
            mxDocument.OperationStack.Do(newOp);
            Application.DoEvents();

            pageLayout = null;
            graphicsContainer = null;
            envelopPageArea = null;
            envelopElementArea = null;
            border = null;

            return true;
        }
        #endregion

        #region Helpers
        private int PagesPerPage(int exportPages)
        {
            if (exportPages <= 1)
                return 1;
            // Rounds the count up to the next perfect square, so 5 pages give ceil(sqrt 5) = 3,
            // which is 9.
            return (int)Math.Pow(Math.Ceiling(Math.Sqrt(exportPages)), 2);
        }

        private int ElementsInDesitination(SizeF element, SizeF destination)
        {
            // Columns and rows are truncated separately: an 8.5 by 11 element in a 10 by 20 area
            // gives 1 × 1 = 1.
            return ((int)(destination.Width / element.Width)) * ((int)(destination.Height / element.Height));
        }

        private SizeF GetElemementSize(SizeF rptPage, SizeF layoutSize, int exportPages)
        {
            // Uses the real page size when that many pages fit at full size.
            if (ElementsInDesitination(rptPage, layoutSize) >= exportPages)
                return rptPage;

            // Now we scale until we no longer fit
            float scaleWidth = layoutSize.Width / (rptPage.Width * exportPages);
            // Dividing each dimension by the page count makes the starting size fit at least that
            // many in a row or column. For example, a page of 8.5 by 11 on a layout of 10 by 7.5
            // with 3 pages gives scales of 0.392 and 0.227, and the smaller one is used.
            float scaleHeight = layoutSize.Height / (rptPage.Height * exportPages);

            float scaleFactor = scaleWidth < scaleHeight ? scaleWidth : scaleHeight;

            SizeF exportSize = new SizeF(rptPage.Width * scaleFactor, rptPage.Height * scaleFactor);
            SizeF useSize = exportSize;

            // Grows the size by 5% each pass and keeps the last size at which every page still
            // fit.
            while (ElementsInDesitination(exportSize, layoutSize) >= exportPages)
            {
                useSize = exportSize;
                exportSize.Width *= (float)1.05;
                exportSize.Height *= (float)1.05;
            }

            return useSize;
        }

        private Metafile CreateMetafile(Viewer arViewer, RectangleF frameRect)
        {
            Graphics g = arViewer.CreateGraphics();
            // Multiplying by the DPI treats the frame size as inches and makes the metafile frame
            // in pixels.
            RectangleF metaRect = new RectangleF(0, 0, frameRect.Width * g.DpiX, frameRect.Height * g.DpiY);
            // The viewer's device context serves as the reference device for the metafile and is
            // released once the Metafile exists.
            IntPtr hDC = g.GetHdc();
            
            Stream tempStream = new MemoryStream();
            Metafile tempMetaFile = new Metafile(
                    tempStream, hDC, metaRect, MetafileFrameUnit.Pixel, EmfType.EmfOnly);

            g.ReleaseHdc(hDC);
            g.Dispose();

            return tempMetaFile;
        }

        private IPictureDisp GetPagePictureDisp(Viewer arViewer, int pageIndex, RectangleF frameRect)
        {
            Metafile emfMetaFile = CreateMetafile(arViewer, frameRect);
            Graphics emfGraphs = System.Drawing.Graphics.FromImage(emfMetaFile);
            arViewer.Document.Pages[pageIndex].Draw(emfGraphs, frameRect);
            // Disposing the Graphics ends the recording, so the metafile holds the whole page
            // before it is converted.
            emfGraphs.Dispose();
            // EmfPictureElementClass.ImportPicture needs an OLE IPictureDisp, so the metafile is
            // converted and then disposed.
            IPictureDisp pageDisp = OleCreateConverter.MetafileToPictureDisp(emfMetaFile);
            emfMetaFile.Dispose();
            return pageDisp;
        }
        #endregion
    }
}
