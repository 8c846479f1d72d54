<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NewFuntion.aspx.cs" Inherits="NewFuntion" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>新增项目功能</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>新增项目功能</h3>
                <table>
                    <tr>
                        <td>所属项目：</td>
                        <td><asp:DropDownList ID="Down_project" runat="server" />
                            <asp:CompareValidator ID="Validator_project" runat="server" ControlToValidate="Down_project" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择项目" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>添加日期：</td>
                        <td><asp:TextBox ID="Txt_addDate" runat="server" onclick="PickDate(this)" />
                            <asp:RequiredFieldValidator ID="Validator_addDateNotnull" runat="server" ControlToValidate="Txt_addDate" ErrorMessage="请选择添加日期" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>功能：</td>
                        <td><asp:TextBox ID="Txt_Function" runat="server" />
                            <asp:RequiredFieldValidator ID="Validator_Function" runat="server" ControlToValidate="Txt_Function" ErrorMessage="请输入功能" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>定价：</td>
                        <td><asp:TextBox ID="Txt_jiage" runat="server" />
                            <asp:RequiredFieldValidator ID="Validator_jiageNotnull" runat="server" ControlToValidate="Txt_jiage" ErrorMessage="请输入定价" Display="Dynamic" />
                            <asp:RegularExpressionValidator ID="Validator_jiage" runat="server" ControlToValidate="Txt_jiage" ValidationExpression="^\d+(\.\d+)?$" ErrorMessage="定价必须是数字" Display="Dynamic" /></td>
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
                <asp:Label ID="lable_tishi" runat="server" />
                <asp:GridView ID="View_SelectFunction" runat="server" AutoGenerateColumns="true" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
