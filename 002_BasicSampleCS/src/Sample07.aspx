<%@ Page Language="C#" AutoEventWireup="false" Inherits="BasicSample_CS.Sample07" %>
<%@ Register TagPrefix="gk" Namespace="FFC.GKit.Web.Spreadsheet" Assembly="FFC.GKit.Web.Spreadsheet" %>
<html>
<head><meta charset="utf-8"><title>Sample07</title></head>
<body>
<form runat="server">
<asp:Label id="Label1" runat="server" Text="Sample07：各レコードのチェックを取得する" /><br>
<gk:GKitSpread id="GKitSpread1" runat="server" RecordCount="4">
  <Header><Rows><gk:HeaderRow><Cells><gk:Cell Text="選択" /><gk:Cell Text="内容" /></Cells></gk:HeaderRow></Rows></Header>
  <Record><Rows><gk:RecordRow><Cells><gk:RecordCell Type="CellCheckBox" /><gk:RecordCell Type="CellTextBox" /></Cells></gk:RecordRow></Rows></Record>
</gk:GKitSpread>
<asp:Button id="Button1" runat="server" Text="チェック一覧" /><br>
<asp:Label id="Label2" runat="server" />
</form>
</body>
</html>
