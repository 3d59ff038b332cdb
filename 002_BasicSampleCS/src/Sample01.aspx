<%@ Page Language="C#" AutoEventWireup="false" Inherits="BasicSample_CS.Sample01" %>
<%@ Register TagPrefix="gk" Namespace="FFC.GKit.Web.Spreadsheet" Assembly="FFC.GKit.Web.Spreadsheet" %>
<html>
<head><meta charset="utf-8"><title>Sample01</title></head>
<body>
<form runat="server">
<asp:Label id="Label1" runat="server" Text="Sample01：入力した値をポストバック後も表示する" /><br>
<gk:GKitSpread id="GKitSpread1" runat="server" RecordCount="5">
  <Columns><gk:Column Width="160px" /><gk:Column Width="100px" /><gk:Column Width="100px" /></Columns>
  <Header><Rows><gk:HeaderRow><Cells><gk:Cell Text="名前" /><gk:Cell Text="血液型" /><gk:Cell Text="会員" /></Cells></gk:HeaderRow></Rows></Header>
  <Record><Rows><gk:RecordRow><Cells>
    <gk:RecordCell Type="CellTextBox" />
    <gk:RecordCell Type="CellComboBox" ListItems="A型,B型,O型,AB型" />
    <gk:RecordCell Type="CellCheckBox" Text="会員" />
  </Cells></gk:RecordRow></Rows></Record>
</gk:GKitSpread>
<asp:Button id="Button1" runat="server" Text="送信" />
</form>
</body>
</html>
