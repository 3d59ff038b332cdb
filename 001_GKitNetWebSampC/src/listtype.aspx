<%@ Page Language="C#" AutoEventWireup="false" Inherits="GKitNetWeb_SampC.listtype" %>
<%@ Register TagPrefix="gk" Namespace="FFC.GKit.Web.Spreadsheet" Assembly="FFC.GKit.Web.Spreadsheet" %>
<html>
<head><meta charset="utf-8"><title>受注一覧</title></head>
<body>
<form runat="server">
<asp:Label id="Label1" runat="server" Text="受注一覧" Font-Bold="true" /><br>
<gk:GKitSpread id="GKitSpread1" runat="server" RecordCount="7">
  <Header><Rows><gk:HeaderRow><Cells>
    <gk:Cell /><gk:Cell /><gk:Cell /><gk:Cell Text="明細" /><gk:Cell Text="削除" /><gk:Cell Text="選択" />
  </Cells></gk:HeaderRow></Rows></Header>
  <Record><Rows><gk:RecordRow><Cells>
    <gk:RecordCell Type="CellComboBox" />
    <gk:RecordCell Type="CellTextBox" />
    <gk:RecordCell Type="CellTextBox" />
    <gk:RecordCell Type="CellButton" Text="明細" />
    <gk:RecordCell Type="CellCheckBox" Text="削除" />
    <gk:RecordCell Type="CellRadioButton" Text="選択" />
  </Cells></gk:RecordRow></Rows></Record>
</gk:GKitSpread>
<asp:Button id="Button1" runat="server" Text="行追加" />
<asp:Button id="Button2" runat="server" Text="選択行削除" />
<asp:Button id="Button3" runat="server" Text="チェック行削除" />
</form>
</body>
</html>
