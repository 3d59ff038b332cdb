<%@ Page Language="C#" AutoEventWireup="false" Inherits="BasicSample_CS.Sample05" %>
<%@ Register TagPrefix="gk" Namespace="FFC.GKit.Web.Spreadsheet" Assembly="FFC.GKit.Web.Spreadsheet" %>
<html>
<head><meta charset="utf-8"><title>Sample05</title></head>
<body>
<form runat="server">
<asp:Label id="Label1" runat="server" Text="Sample05：リクエストから値を取得する" /><br>
<gk:GKitSpread id="GKitSpread1" runat="server" RecordCount="3">
  <Header><Rows><gk:HeaderRow><Cells><gk:Cell Text="テキスト" /><gk:Cell Text="チェック" /><gk:Cell Text="リスト" /></Cells></gk:HeaderRow></Rows></Header>
  <Record><Rows><gk:RecordRow><Cells>
    <gk:RecordCell Type="CellTextBox" />
    <gk:RecordCell Type="CellCheckBox" Text="選択" />
    <gk:RecordCell Type="CellComboBox" ListItems="りんご,みかん,ぶどう" />
  </Cells></gk:RecordRow></Rows></Record>
</gk:GKitSpread>
<asp:Button id="Button1" runat="server" Text="テキスト一覧" />
<asp:Button id="Button2" runat="server" Text="チェック一覧" />
<asp:Button id="Button3" runat="server" Text="リスト一覧" />
<table><tr valign="top">
<td><asp:Label id="Label2" runat="server" /></td><td><asp:Label id="Label3" runat="server" /></td><td><asp:Label id="Label4" runat="server" /></td>
</tr></table>
</form>
</body>
</html>
