<%@ Page Language="C#" MasterPageFile="~/default.master" %>
<asp:Content ID="loginContent" ContentPlaceHolderID="leftContentPlaceHolder" runat="server">
  <asp:Login ID="login" runat="server" />
</asp:Content>
