<%@ Page Language="C#" %>
<%-- Download page the geoprocessing task writes for one output file; the task fills in the __tokens__. --%>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["download"] == null)
            return;
        Response.Clear();
        Response.ContentType = "application/octet-stream";
        Response.AddHeader("Content-Disposition", "attachment; filename=__clientFileName__");
        Response.Write("__contents__");
        Response.End();
    }
</script>
<html>
<head><title>__title__</title></head>
<body>
    <div>__prompt__</div>
    <a href="?download=1">__download__</a>
</body>
</html>
