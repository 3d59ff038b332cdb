<%@ Page Language="C#" AutoEventWireup="false" Inherits="ApplicationSample_VB.listAddr" %>
<%@ Register TagPrefix="gk" Namespace="FFC.GKit.Web.Spreadsheet" Assembly="FFC.GKit.Web.Spreadsheet" %>
<html>
<head><meta charset="utf-8"><title>住所一覧</title></head>
<body>
<form runat="server">
<asp:Label id="Label1" runat="server" Text="住所一覧" Font-Bold="true" /><br>
<gk:GKitSpread id="GKitSpread1" runat="server" RecordCount="4">
  <Columns><gk:Column Width="40px" /><gk:Column Width="260px" /><gk:Column Width="200px" /><gk:Column Width="120px" /><gk:Column Width="100px" /></Columns>
  <Header><Rows><gk:HeaderRow><Cells>
    <gk:Cell Text="番号" /><gk:Cell Text="顧客コード／氏名／住所" /><gk:Cell Text="メール／電話" /><gk:Cell Text="FAX" /><gk:Cell Text="郵便番号" />
  </Cells></gk:HeaderRow></Rows></Header>
  <Record><Rows>
    <gk:RecordRow><Cells><gk:RecordCell /><gk:RecordCell /><gk:RecordCell /><gk:RecordCell /><gk:RecordCell /></Cells></gk:RecordRow>
    <gk:RecordRow><Cells><gk:RecordCell /><gk:RecordCell /><gk:RecordCell /><gk:RecordCell /><gk:RecordCell /></Cells></gk:RecordRow>
    <gk:RecordRow><Cells><gk:RecordCell /><gk:RecordCell /><gk:RecordCell /><gk:RecordCell /><gk:RecordCell /></Cells></gk:RecordRow>
  </Rows></Record>
</gk:GKitSpread>
<br>
<asp:Label id="Label2" runat="server" Text="行（0～2）" /> <asp:TextBox id="TextBox1" runat="server" Columns="4" />
<asp:Label id="Label3" runat="server" Text="列（0～4）" /> <asp:TextBox id="TextBox2" runat="server" Columns="4" /><br>
<asp:Label id="Label4" runat="server" Text="色の指定：" />
<asp:RadioButton id="RadioButton1" runat="server" GroupName="Color" Text="背景色" />
<asp:RadioButton id="RadioButton2" runat="server" GroupName="Color" Text="文字色" />
<asp:RadioButton id="RadioButton3" runat="server" GroupName="Color" Text="罫線" />
<asp:RadioButton id="RadioButton4" runat="server" GroupName="Color" Text="偶数レコード" />
<asp:RadioButton id="RadioButton5" runat="server" GroupName="Color" Text="奇数レコード" /><br>
<asp:Button id="Button1" runat="server" Text="色を設定" />
<asp:Label id="Label5" runat="server" Text="行が空欄・数字以外・範囲外のときは表全体に設定します。" />
</form>
</body>
</html>
