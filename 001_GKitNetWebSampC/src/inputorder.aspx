<%@ Page Language="C#" AutoEventWireup="false" Inherits="GKitNetWeb_SampC.inputorder" %>
<html>
<head><meta charset="utf-8"><title>受注明細</title></head>
<body>
<form runat="server">
<table border="1" style="border-collapse:collapse;">
<tr><th>顧客コード</th><td><asp:Label id="Label1" runat="server" /></td></tr>
<tr><th>氏名</th><td><asp:Label id="Label2" runat="server" /></td></tr>
<tr><th>メール</th><td><asp:Label id="Label3" runat="server" /></td></tr>
<tr><th>電話</th><td><asp:Label id="Label4" runat="server" /></td></tr>
<tr><th>FAX</th><td><asp:Label id="Label5" runat="server" /></td></tr>
<tr><th>郵便番号</th><td><asp:Label id="Label6" runat="server" /></td></tr>
<tr><th>住所</th><td><asp:Label id="Label7" runat="server" /></td></tr>
<tr><th>商品名</th><td><asp:Label id="Label8" runat="server" /></td></tr>
<tr><th>数量</th><td><asp:Label id="Label9" runat="server" /></td></tr>
</table>
<asp:Button id="Button1" runat="server" Text="戻る" />
</form>
</body>
</html>
