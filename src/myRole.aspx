<%@ Page Language="C#" AutoEventWireup="true" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN"
    "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<script runat="server">
  public void Page_Load()
  {
    if (!IsPostBack)
    {
    }
  }

  protected void RemoveRolesAndUsers(object src, EventArgs e)
  {
  }
</script>
<html xmlns="http://www.w3.org/1999/xhtml" >
<head>
<title>Roles.....</title>
</head>
<body>

  <form id="PageForm" runat="server">


  <h3>View <asp:LoginName id="loginName" runat="server" BackColor="#507CD1" 
          ForeColor="White" FormatString="Welcome {0}"  /> Roles
  <br></br>
  <asp:Label id="Msg" runat="server" ForeColor="Maroon" />
  </h3>

  <div>
	Name: <asp:TextBox ID="tName" runat="server" /> 
	<asp:LinkButton ID="remove" runat="server" Text="Remove User and Role" OnClick="RemoveRolesAndUsers" />
  </div>

  <table border="0" cellspacing="4">
    <tr>
      <td valign="top"><asp:GridView ID="UserRolesGrid" runat="server" CellPadding="4" AutoGenerateColumns="False" GridLines="None" CellSpacing="0">
  <HeaderStyle BackColor="#000080" ForeColor="#FFFFFF" />
  <Columns>
    <asp:TemplateField HeaderText="Roles">  
      <ItemTemplate>                              
        <%# Container.DataItem.ToString() %>
      </ItemTemplate>                             
    </asp:TemplateField>
  </Columns>
</asp:GridView></td>
    </tr>
  </table>

  </form>

</body>
</html>
