<%@ Page Language="C#" AutoEventWireup="false" Inherits="BasicSample_VB.Sample03" %>
<%@ Register TagPrefix="gk" Namespace="FFC.GKit.Web.Spreadsheet" Assembly="FFC.GKit.Web.Spreadsheet" %>
<html>
<head><meta charset="utf-8"><title>Sample03</title></head>
<body>
<form runat="server">
<asp:Label id="Label1" runat="server" Text="Sample03：コードで表を作成する" /><br>
<gk:GKitSpread id="GKitSpread1" runat="server" />
<asp:Button id="Button1" runat="server" Text="送信" />
</form>
</body>
</html>
