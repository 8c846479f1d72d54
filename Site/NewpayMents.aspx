<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NewpayMents.aspx.cs" Inherits="NewPayments" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>计划付款</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>计划付款</h3>
                <table>
                    <tr>
                        <td>所属项目：</td>
                        <td><asp:DropDownList ID="Down_project" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Down_project_SelectedIndexChanged" />
                            <asp:CompareValidator ID="Validator_project" runat="server" ControlToValidate="Down_project" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择项目" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>所属功能：</td>
                        <td><asp:DropDownList ID="Down_Function" runat="server" />
                            <asp:CompareValidator ID="Validator_Function" runat="server" ControlToValidate="Down_Function" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择功能" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>预付日期：</td>
                        <td><asp:TextBox ID="Txt_fukuanDate" runat="server" onclick="PickDate(this)" />
                            <asp:RequiredFieldValidator ID="Validator_fukuanDate" runat="server" ControlToValidate="Txt_fukuanDate" ErrorMessage="请选择预付日期" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>预付金额：</td>
                        <td><asp:TextBox ID="Txt_jine" runat="server" />
                            <asp:RegularExpressionValidator ID="Validator_jine" runat="server" ControlToValidate="Txt_jine" ValidationExpression="^\d+(\.\d+)?$" ErrorMessage="请输入正确的金额" Display="Dynamic" />
                            <asp:RequiredFieldValidator ID="Validator_jineNotnull" runat="server" ControlToValidate="Txt_jine" ErrorMessage="请输入预付金额" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btn_submit" runat="server" Text="提交" OnClick="btn_submit_Click" /></td>
                    </tr>
                </table>
                <asp:Label ID="label_tishi" runat="server" />
                <asp:GridView ID="View_Payment" runat="server" AutoGenerateColumns="true" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
