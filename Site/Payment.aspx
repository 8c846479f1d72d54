<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Payment.aspx.cs" Inherits="Payment" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>付款结算</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>付款结算</h3>
                <table>
                    <tr>
                        <td>所属项目：</td>
                        <td><asp:DropDownList ID="Down_project" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Down_project_SelectedIndexChanged" />
                            <asp:CompareValidator ID="Validator_project" runat="server" ControlToValidate="Down_project" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择项目" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>所属功能：</td>
                        <td><asp:DropDownList ID="Down_Function" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Down_Function_SelectedIndexChanged" />
                            <asp:CompareValidator ID="Validator_Function" runat="server" ControlToValidate="Down_Function" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择功能" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>付款编号：</td>
                        <td><asp:DropDownList ID="Down_PaymentID" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Down_PaymentID_SelectedIndexChanged" />
                            <asp:CompareValidator ID="Validator_PaymentID" runat="server" ControlToValidate="Down_PaymentID" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择付款" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>预付日期：</td>
                        <td><asp:TextBox ID="Txt_yufuDate" runat="server" ReadOnly="true" /></td>
                    </tr>
                    <tr>
                        <td>预付金额：</td>
                        <td><asp:TextBox ID="Txt_yufujine" runat="server" ReadOnly="true" /></td>
                    </tr>
                    <tr>
                        <td>实际付款日期：</td>
                        <td><asp:TextBox ID="Txt_shijiDate" runat="server" onclick="PickDate(this)" />
                            <asp:RequiredFieldValidator ID="Validator_shijiDate" runat="server" ControlToValidate="Txt_shijiDate" ErrorMessage="请选择实际付款日期" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>实际付款金额：</td>
                        <td><asp:TextBox ID="Txt_shijijine" runat="server" />
                            <asp:RegularExpressionValidator ID="Validator_shijijine" runat="server" ControlToValidate="Txt_shijijine" ValidationExpression="^\d+(\.\d+)?$" ErrorMessage="请输入正确的金额" Display="Dynamic" />
                            <asp:RequiredFieldValidator ID="Validator_shijijineNotnull" runat="server" ControlToValidate="Txt_shijijine" ErrorMessage="请输入实际付款金额" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btn_submit" runat="server" Text="提交" OnClick="btn_submit_Click" /></td>
                    </tr>
                </table>
                <asp:Label ID="label_tishi" runat="server" />
                <asp:GridView ID="View_SelectPayment" runat="server" AutoGenerateColumns="true" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
