<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="_Default.aspx.cs" Inherits="_Default" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>用户登录</title>
</head>
<body>
    <form id="form1" runat="server">
        <h3>软件工作室项目管理 登录</h3>
        <table>
            <tr>
                <td>用户名：</td>
                <td><asp:TextBox ID="txt_username" runat="server" />
                    <asp:RequiredFieldValidator ID="Validator_username" runat="server" ControlToValidate="txt_username" ErrorMessage="请输入用户名" Display="Dynamic" /></td>
            </tr>
            <tr>
                <td>密码：</td>
                <td><asp:TextBox ID="txt_password" runat="server" TextMode="Password" />
                    <asp:RequiredFieldValidator ID="Validator_password" runat="server" ControlToValidate="txt_password" ErrorMessage="请输入密码" Display="Dynamic" /></td>
            </tr>
            <tr>
                <td>验证码：</td>
                <td><asp:TextBox ID="txt_yanzheng" runat="server" Width="60" />
                    <asp:Image ID="ImageCheck" runat="server" ImageUrl="CheckCode.aspx" AlternateText="验证码" ToolTip="看不清，换一张" onclick="this.src='CheckCode.aspx?'+new Date().getTime();" /></td>
            </tr>
            <tr>
                <td></td>
                <td><asp:Button ID="btn_login" runat="server" Text="登录" OnClick="btn_login_Click" /></td>
            </tr>
        </table>
    </form>
</body>
</html>
