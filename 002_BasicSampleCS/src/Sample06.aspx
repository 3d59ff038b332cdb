<%@ Page Language="C#" AutoEventWireup="false" Inherits="BasicSample_CS.Sample06" %>
<%@ Register TagPrefix="gk" Namespace="FFC.GKit.Web.Spreadsheet" Assembly="FFC.GKit.Web.Spreadsheet" %>
<html>
<head><meta charset="utf-8"><title>Sample06</title></head>
<body>
<form runat="server">
<asp:Label id="Label1" runat="server" Text="Sample06：押されたボタンの位置を取得する" /><br>
<gk:GKitSpread id="GKitSpread1" runat="server" RecordCount="3">
  <Header><Rows><gk:HeaderRow><Cells><gk:Cell Text="内容" /><gk:Cell Text="ボタン" /></Cells></gk:HeaderRow></Rows></Header>
  <Record><Rows>
    <gk:RecordRow><Cells><gk:RecordCell Type="CellTextBox" /><gk:RecordCell Type="CellButton" Text="上段" /></Cells></gk:RecordRow>
    <gk:RecordRow><Cells><gk:RecordCell Type="CellTextBox" /><gk:RecordCell Type="CellButton" Text="下段" /></Cells></gk:RecordRow>
  </Rows></Record>
</gk:GKitSpread>
<asp:Label id="Label2" runat="server" />
</form>
</body>
</html>
