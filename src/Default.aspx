<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="FileUploadProxy.Default" %>
<%@ Register TagPrefix="Upload" Namespace="Brettle.Web.NeatUpload" Assembly="FileUploadProxy" %>
<html>
<head id="Head1" runat="server"><title>Upload</title></head>
<body>
<form id="form1" runat="server">
<Upload:InputFile ID="fileHandle" runat="server" />
<asp:Button ID="uploadBtn" runat="server" Text="Upload" OnClick="uploadBtn_Click" />
<Upload:ProgressBar ID="progressBar" runat="server" />
<asp:Label ID="errorLbl" runat="server" />
</form>
</body>
</html>
