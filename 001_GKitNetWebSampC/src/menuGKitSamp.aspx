<%@ Page Language="C#" AutoEventWireup="false" Inherits="GKitNetWeb_SampC.menuGKitSamp" %>
<html>
<head><meta charset="utf-8"><title>メニュー</title></head>
<body>
<asp:Label id="Label1" runat="server" Text="受注サンプル" Font-Bold="true" /><br>
<asp:Label id="Label2" runat="server" Text="メニュー" /><br><br>
<asp:HyperLink id="HyperLink1" runat="server" NavigateUrl="WebForm1.aspx" Target="Rightbody" Text="住所一覧" /><br>
<asp:HyperLink id="HyperLink2" runat="server" NavigateUrl="listtype.aspx" Target="Rightbody" Text="受注一覧" />
</body>
</html>
