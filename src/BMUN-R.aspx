<%@ Page Language="C#" AutoEventWireup="true" CodeFile="BMUN-R.aspx.cs" Inherits="UserNotificationReport" %>
<%@ Import Namespace="System.Web.UI.DataVisualization.Charting" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="header" runat="server">
	<link href="./css/template.css" type="text/css" rel="stylesheet" />
    <script language="javascript" type="text/javascript">
    </script>
</head>
<body bgcolor="#E9E9E9">
    <form id="reportForm" runat="server">	
	<table border="0" bgcolor="#525252" width="100%" cellpadding="0" cellspacing="0" align="center">
	<tr>
	    <td align="center">
	        <asp:Label ID="chartHeader" runat="server" Visible="True" 
            Width="100%" ForeColor="Gold" Font-Bold="True" 
                Font-Names="Verdana" Font-Size="10pt"></asp:Label>
	    </td>
	</tr>
	<tr>
	    <td align="center">
			<asp:Chart ID="artifactReport" runat="server" 
                Width="590px" Height="390px" BackColor="#FFFFCC" 
                Palette="EarthTones" BorderDashStyle="Solid" BackGradientStyle="None" 
                BorderWidth="2px" BorderColor="26, 59, 105" OnPostPaint="PostPaint_EmptyChart">
                <Legends>
                    <asp:Legend Font="Verdana, 8pt, style=Bold" TitleFont="Verdana, 8pt, style=Bold" 
                        IsTextAutoFit="False" Enabled="True" Name="Default" BackColor="Transparent">
                    </asp:Legend>
                </Legends>
                <BorderSkin SkinStyle="None" />
                <ChartAreas>
                    <asp:ChartArea Name="ChartArea1" BackColor="#FFFFCC" 
                        BackSecondaryColor="Transparent" BorderColor="64, 64, 64, 64" 
                        BorderDashStyle="Solid" ShadowColor="Transparent">
                        <Position Height="92" Width="92" X="2" Y="3" />
                        <AxisY LineColor="64, 64, 64, 64" LabelAutoFitMaxFontSize="8">
                            <LabelStyle Font="Verdana, 8pt, style=Bold" />
                            <MajorGrid LineColor="64, 64, 64, 64" />
                        </AxisY>
                        <AxisX LineColor="64, 64, 64, 64" LabelAutoFitMaxFontSize="8">
                            <LabelStyle Font="Verdana, 8pt, style=Bold" />
                            <MajorGrid LineColor="64, 64, 64, 64" />
                        </AxisX>
                    </asp:ChartArea>
                </ChartAreas>
            </asp:Chart>
	    </td>
	</tr>
	<tr>
	    <td align="center">
			<asp:Label ID="chartFooter" runat="server" Visible="True" 
            Width="100%" ForeColor="Gold" Font-Bold="True" 
                Font-Names="Verdana" Font-Size="10pt" Text="Daily view"></asp:Label>
	    </td>
	</tr>
	<tr>
	    <td align="center">
	        <asp:RadioButtonList ID="frequency" runat="server" 
                RepeatDirection="Horizontal" ForeColor="Gold" Font-Bold="True" 
                Font-Names="Verdana" Font-Size="10pt" 
                BackColor="#525252" AutoPostBack="True" BorderStyle="None" 
                OnSelectedIndexChanged="frequency_OnSelectedIndexChanged" >
	            <asp:ListItem Value="DAILY" Selected="True">Daily</asp:ListItem>
	            <asp:ListItem Value="WEEKLY">Weekly</asp:ListItem>
	            <asp:ListItem Value="MONTHLY">Monthly</asp:ListItem>
	        </asp:RadioButtonList>
	    </td>
	</tr>
	</table>
    </form>
</body>
</html>
