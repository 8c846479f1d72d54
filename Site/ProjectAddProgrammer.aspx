<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ProjectAddProgrammer.aspx.cs" Inherits="ProjectAddProgrammer" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>项目添加程序员</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>项目添加程序员</h3>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table>
                    <tr>
                        <td>项目：</td>
                        <td><asp:DropDownList ID="Down_project" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Down_project_SelectedIndexChanged" /></td>
                    </tr>
                    <tr>
                        <td>程序员：</td>
                        <td><asp:DropDownList ID="Down_addProgrammer" runat="server" /> (选择后加入下面的列表)</td>
                    </tr>
                    <tr>
                        <td>已选程序员：</td>
                        <td><select id="List_programmerID" size="5"></select>
                            <input type="hidden" name="hdValue" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btn_submit" runat="server" Text="添加" OnClick="btn_submit_Click" /></td>
                    </tr>
                </table>
                <asp:Label ID="tishi" runat="server" />
                <asp:GridView ID="View_showAddProgrammer" runat="server" AutoGenerateColumns="true" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
