<%@ Page Language="C#" %>
<%-- Upload form the geoprocessing task writes into its virtual directory for one input file; the task fills in the __tokens__. --%>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack || Request.Files.Count == 0)
            return;
        HttpPostedFile file = Request.Files[0];
        if (file.ContentLength == 0)
            message.Text = "__locationErrorMessage__";
        else if (file.ContentLength > __maxFileSize__)
            message.Text = "__sizeErrorMessage__";
        else
        {
            try
            {
                file.SaveAs(@"__saveAs__");
                message.Text = "__successMessage__";
            }
            catch (Exception)
            {
                message.Text = "__genericErrorMessage__";
            }
        }
    }
</script>
<html>
<head><title>__title__</title></head>
<body>
    <form id="uploadForm" runat="server" enctype="multipart/form-data">
        <div>__prompt__</div>
        <input type="file" id="uploadFile" name="uploadFile" runat="server" />
        <input type="submit" value="__upload__" />
        <div><asp:Label ID="message" runat="server" /></div>
    </form>
</body>
</html>
