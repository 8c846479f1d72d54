<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="newProgrammer.aspx.cs" Inherits="newProgrammer" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>新增程序员</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>新增程序员</h3>
                <table>
                    <tr>
                        <td>姓名：</td>
                        <td><asp:TextBox ID="Txt_Pname" runat="server" />
                            <asp:RequiredFieldValidator ID="Validator_Pname" runat="server" ControlToValidate="Txt_Pname" ErrorMessage="请输入程序员姓名" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>手机：</td>
                        <td><asp:TextBox ID="Txt_Phone" runat="server" />
                            <asp:RegularExpressionValidator ID="Validator_Phone" runat="server" ControlToValidate="Txt_Phone" ValidationExpression="^[0-9+\- ]{3,30}$" ErrorMessage="请输入正确的电话号码" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>地址：</td>
                        <td><asp:TextBox ID="Txt_adress" runat="server" Columns="60" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btn_submit" runat="server" Text="提交" OnClick="btn_submit_Click" /></td>
                    </tr>
                </table>
                <asp:Label ID="tishi" runat="server" />
                <asp:GridView ID="View_Programmers" runat="server" AutoGenerateColumns="true" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
