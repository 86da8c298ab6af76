<%@ Page Language="C#" AutoEventWireup="true" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN"
    "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<script runat="server">
  public void Page_Load()
  {
    if (!IsPostBack)
    {
      BindRoles();
    }
  }

  void BindRoles()
  {
    UserRolesGrid.DataSource = Roles.GetRolesForUser();
    UserRolesGrid.DataBind();
  }

  protected void RemoveRolesAndUsers(object src, EventArgs e)
  {
    string userName = tName.Text.Trim();

    if (userName == "")
    {
      Msg.Text = "Enter the name of the user to remove.";
    }
    else
    {
      string[] userRoles = Roles.GetRolesForUser(userName);
      if (userRoles.Length == 0)
      {
        Msg.Text = "User '" + Server.HtmlEncode(userName) + "' is in no role.";
      }
      else
      {
        Roles.RemoveUserFromRoles(userName, userRoles);
        Msg.Text = "User '" + Server.HtmlEncode(userName) + "' was removed from " + String.Join(", ", userRoles) + ".";
      }
    }

    BindRoles();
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
