<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NewProjectClass.aspx.cs" Inherits="NewProjectClass" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>新增项目类型</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>新增项目类型</h3>
                <table>
                    <tr>
                        <td>类型名称：</td>
                        <td><asp:TextBox ID="Txt_Pclass" runat="server" />
                            <asp:RequiredFieldValidator ID="Validator_Pclass" runat="server" ControlToValidate="Txt_Pclass" ErrorMessage="请输入类型名称" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>描述：</td>
                        <td><asp:TextBox ID="Txt_description" runat="server" Columns="60" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btn_submit" runat="server" Text="提交" OnClick="btn_submit_Click" /></td>
                    </tr>
                </table>
                <asp:Label ID="Txt_tishi" runat="server" />
                <asp:GridView ID="View_SelectProjectClass" runat="server" AutoGenerateColumns="true" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
