<%@ Page Language="C#" %>
<%@ Register Assembly="ESRI.ArcGIS.ADF.Web.UI.WebControls" Namespace="ESRI.ArcGIS.ADF.Web.UI.WebControls" TagPrefix="esri" %>
<%@ Import Namespace="System.Drawing" %>
<%@ Import Namespace="System.Xml" %>
<%@ Import Namespace="ESRI.ArcGIS.ADF.Web.DataSources" %>
<%@ Import Namespace="ESRI.ArcGIS.ADF.Web.Display.Graphics" %>
<%@ Import Namespace="ESRI.ArcGIS.ADF.Web.Display.Renderer" %>
<%@ Import Namespace="ESRI.ArcGIS.ADF.Web.Display.Symbol" %>

<script runat="server">
    // Map resources of the servers the example's Program started (GIS server, IMS, WMS on 127.0.0.1): it writes
    // their definitions to MapResources.xml beside this page; without that file the page has its graphics resource only.
    protected void Page_PreInit(object sender, EventArgs e)
    {
        string path = Server.MapPath("MapResources.xml");
        if (!System.IO.File.Exists(path))
            return;
        XmlDocument doc = new XmlDocument();
        doc.Load(path);
        foreach (XmlElement entry in doc.DocumentElement.SelectNodes("Resource"))
        {
            MapResourceItem item = new MapResourceItem();
            item.Name = entry.GetAttribute("Name");
            item.Definition = new GISResourceItemDefinition(entry.GetAttribute("Definition"));
            item.DisplaySettings = (ESRI.ArcGIS.ADF.Web.DisplaySettings)System.ComponentModel.TypeDescriptor.GetProperties(item)["DisplaySettings"]
                .Converter.ConvertFromInvariantString(entry.GetAttribute("DisplaySettings"));
            MapResourceManager1.ResourceItems.Add(item);
        }
    }

    // The graphics resource starts empty: on first use it gets a layer of two points, as a page that
    // shows its own graphics would add them.
    protected void MapResourceManager1_ResourceInit(object sender, EventArgs e)
    {
        ResourceInitEventArgs args = e as ResourceInitEventArgs;
        if (args == null)
            return;
        ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource resource =
            args.GISResourceItem.Resource as ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource;
        if (resource == null || resource.Graphics.Tables.Contains("stops"))
            return;
        FeatureGraphicsLayer stops = new FeatureGraphicsLayer("stops", ESRI.ArcGIS.ADF.Web.FeatureType.Point,
            new SimpleRenderer(new SimpleMarkerSymbol(Color.Red, 15, MarkerSymbolType.Square)));
        stops.Columns.Add("NAME", typeof(string));
        stops.Add(new ESRI.ArcGIS.ADF.Web.Geometry.Point(25, 25))["NAME"] = "Depot";
        stops.Add(new ESRI.ArcGIS.ADF.Web.Geometry.Point(75, 75))["NAME"] = "Harbour";
        resource.Graphics.Tables.Add(stops);
        resource.Graphics.DefaultExtent = new ESRI.ArcGIS.ADF.Web.Geometry.Envelope(0, 0, 100, 100);
    }
</script>

<html>
<head runat="server">
    <title>Web controls</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <esri:MapResourceManager ID="MapResourceManager1" runat="server" OnResourceInit="MapResourceManager1_ResourceInit">
            <ResourceItems>
                <esri:MapResourceItem Name="Graphics"
                    Definition="&lt;Definition DataSourceDefinition=&quot;In Memory&quot; DataSourceType=&quot;GraphicsLayer&quot; Identity=&quot;&quot; ResourceDefinition=&quot;&quot; DataSourceShared=&quot;True&quot; /&gt;"
                    DisplaySettings="Visible=True;Transparency=0;DisplayInTableOfContents=True;ImageFormat=PNG32;Width=400;Height=400;Dpi=96;TransparentBackground=True;TransparentColor=#FFFFFF;ReturnMimeData=True;" />
            </ResourceItems>
        </esri:MapResourceManager>
        <esri:Toolbar ID="Toolbar1" runat="server" BuddyControlType="Map" Group="Toolbar1_Group"
            ToolbarItemDefaultStyle-BackColor="White" Width="200px" Height="30px">
            <BuddyControls>
                <esri:BuddyControl Name="Map1" />
            </BuddyControls>
            <ToolbarItems>
                <esri:Tool Name="MapZoomIn" ClientAction="DragRectangle" DefaultImage="esriZoomIn.gif" Text="Zoom In" ToolTip="Zoom In"
                    ServerActionAssembly="ESRI.ArcGIS.ADF.Web.UI.WebControls" ServerActionClass="ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.MapZoomIn" />
                <esri:Tool Name="MapZoomOut" ClientAction="DragRectangle" DefaultImage="esriZoomOut.gif" Text="Zoom Out" ToolTip="Zoom Out"
                    ServerActionAssembly="ESRI.ArcGIS.ADF.Web.UI.WebControls" ServerActionClass="ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.MapZoomOut" />
                <esri:Tool Name="MapPan" ClientAction="DragImage" DefaultImage="esriPan.gif" Text="Pan" ToolTip="Pan"
                    ServerActionAssembly="ESRI.ArcGIS.ADF.Web.UI.WebControls" ServerActionClass="ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.MapPan" />
            </ToolbarItems>
        </esri:Toolbar>
        <esri:Map ID="Map1" runat="server" MapResourceManager="MapResourceManager1" Width="400px" Height="400px" />
        <esri:ScaleBar ID="ScaleBar1" runat="server" Map="Map1" />
    </form>
</body>
</html>
