<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" CodeFile="BMMP-R.aspx.cs" Inherits="PerformanceCounterReport" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="header" runat="server">
    <link href="./css/template.css" type="text/css" rel="stylesheet" />
    <script language="javascript" type="text/javascript">
    </script>
</head>
<body bgcolor="#E9E9E9">
<form id="reportForm" runat="server">

<asp:ScriptManager ID="ScriptManager1" runat="server" />

<table border="0" bgcolor="#525252" width="100%" cellpadding="0" cellspacing="0" align="center">
<tr>
    <td align="center">
        <asp:Label ID="chartHeader" runat="server" Visible="true" Width="100%" ForeColor="Gold" Font-Bold="true" Font-Names="Verdana" Font-Size="10pt"></asp:Label>
    </td>
</tr>
<tr>
    <td align="center">
          <asp:UpdatePanel ID="chartUpdatePanel" runat="server">
            <ContentTemplate>
			<asp:Chart ID="chartPerfCounter" runat="server" Width="750px" Height="390px" BackColor="#FFFFCC" Palette="EarthTones" BorderDashStyle="Solid" BackGradientStyle="None" BorderWidth="2px" BorderColor="#1A3B69" OnPostPaint="PostPaint_EmptyChart">
                <Legends>
                    <asp:Legend TitleFont="Verdana, 8pt, style=Bold" BackColor="Transparent" Font="Verdana, 8pt, style=Bold" IsTextAutoFit="False" Enabled="True" Name="Default"></asp:Legend>
                </Legends>
                <BorderSkin SkinStyle="None"></BorderSkin>
                <ChartAreas>
                    <asp:ChartArea Name="ChartArea1" BorderColor="64, 64, 64, 64" BorderDashStyle="Solid" BackSecondaryColor="Transparent" BackColor="#FFFFCC" ShadowColor="Transparent">
                        <Position Y="3" Height="92" Width="92" X="2"></Position>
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
            <asp:Timer ID="chartTimer" runat="server" Enabled="true" OnTick="ChartTimer_Tick">
            </asp:Timer>
        </ContentTemplate>
          </asp:UpdatePanel>
    </td>
</tr>
<tr>
    <td align="center">
        <asp:Label ID="chartFooter" runat="server" Visible="true" Width="100%" ForeColor="Gold" Font-Bold="true" Font-Names="Verdana" Font-Size="10pt" Text="Data Points"></asp:Label>
    </td>
</tr>
<tr>
    <td align="center">
        <asp:RadioButtonList ID="dataPoints" runat="server" RepeatDirection="Horizontal" ForeColor="Gold" Font-Bold="true" BackColor="#525252" AutoPostBack="true" Font-Names="Verdana" Font-Size="10pt" BorderStyle="None" OnSelectedIndexChanged="dataPoints_OnSelectedIndexChanged">
            <asp:ListItem Value="50" Selected="True" Text="50"></asp:ListItem>
            <asp:ListItem Value="100" Text="100"></asp:ListItem>
            <asp:ListItem Value="250" Text="250"></asp:ListItem>
            <asp:ListItem Value="500" Text="500"></asp:ListItem>
            <asp:ListItem Value="1000" Text="1000"></asp:ListItem>
        </asp:RadioButtonList>
    </td>
</tr>
</table>
</form>
</body>
</html>
