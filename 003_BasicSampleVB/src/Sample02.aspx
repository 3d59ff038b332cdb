<%@ Page Language="C#" AutoEventWireup="false" Inherits="BasicSample_VB.Sample02" %>
<%@ Register TagPrefix="gk" Namespace="FFC.GKit.Web.Spreadsheet" Assembly="FFC.GKit.Web.Spreadsheet" %>
<html>
<head><meta charset="utf-8"><title>Sample02</title></head>
<body>
<form runat="server">
<asp:Label id="Label1" runat="server" Text="Sample02：コードでデータを設定する" /><br>
<gk:GKitSpread id="GKitSpread1" runat="server" RecordCount="8">
  <Header><Rows><gk:HeaderRow><Cells>
    <gk:Cell Text="コード" /><gk:Cell Text="商品" /><gk:Cell Text="数量" /><gk:Cell Text="担当" /><gk:Cell Text="産地" /><gk:Cell Text="配達" />
  </Cells></gk:HeaderRow></Rows></Header>
  <Record><Rows><gk:RecordRow><Cells>
    <gk:RecordCell Type="CellText" />
    <gk:RecordCell Type="CellTextBox" />
    <gk:RecordCell Type="CellTextBox" HorizontalAlign="Right" />
    <gk:RecordCell Type="CellTextBox" />
    <gk:RecordCell Type="CellComboBox" ListItems="青森,静岡,愛媛,山梨,沖縄" />
    <gk:RecordCell Type="CellCheckBox" Text="済" />
  </Cells></gk:RecordRow></Rows></Record>
</gk:GKitSpread>
<asp:Button id="Button1" runat="server" Text="送信" />
</form>
</body>
</html>
