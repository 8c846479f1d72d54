<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UpdateCustomer.aspx.cs" Inherits="UpdateCustomer" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>客户维护</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>客户维护</h3>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                客户姓名：<asp:TextBox ID="Txt_Cname" runat="server" />
                <asp:Button ID="btn_submit" runat="server" Text="查询" OnClick="btn_submit_Click" />
                (姓名为空时列出全部客户)
                <br />
                <asp:Label ID="txt_tishi" runat="server" />
                <asp:GridView ID="View_showCustomer" runat="server" AutoGenerateColumns="true" DataKeyNames="ID" EmptyDataText="没有找到记录"
                    AllowPaging="true" PageSize="5" OnPageIndexChanging="View_showCustomer_PageIndexChanging"
                    OnSelectedIndexChanging="View_showCustomer_SelectedIndexChanging" OnRowDeleting="View_showCustomer_RowDeleting">
                    <Columns>
                        <asp:CommandField ShowSelectButton="true" SelectText="编辑" ShowDeleteButton="true" DeleteText="删除" />
                    </Columns>
                </asp:GridView>
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <asp:Panel ID="CustomerUpdatePanel" runat="server">
                    <h4>修改客户</h4>
                    <table>
                        <tr>
                            <td>姓名：</td>
                            <td><asp:TextBox ID="Update_Txt_CName" runat="server" />
                                <asp:RequiredFieldValidator ID="Update_V_CName" runat="server" ControlToValidate="Update_Txt_CName" ErrorMessage="请输入客户姓名" Display="Dynamic" ValidationGroup="UpdateCustomer" /></td>
                        </tr>
                        <tr>
                            <td>手机：</td>
                            <td><asp:TextBox ID="Update_Txt_Phone" runat="server" />
                                <asp:RegularExpressionValidator ID="Update_V_CPhone" runat="server" ControlToValidate="Update_Txt_Phone" ValidationExpression="^\d+(-\d+)*$" ErrorMessage="手机号码只能是数字" Display="Dynamic" ValidationGroup="UpdateCustomer" /></td>
                        </tr>
                        <tr>
                            <td>地址：</td>
                            <td><asp:TextBox ID="update_Txt_adress" runat="server" /></td>
                        </tr>
                        <tr>
                            <td></td>
                            <td><asp:Button ID="Update_btn_submit" runat="server" Text="更新" OnClick="Update_btn_submit_Click" ValidationGroup="UpdateCustomer" />
                                <asp:Button ID="update_btn_Cancel" runat="server" Text="取消" OnClick="update_btn_Cancel_Click" CausesValidation="false" /></td>
                        </tr>
                    </table>
                </asp:Panel>
                <ajaxToolkit:ModalPopupExtender ID="modalPopupCustomser" runat="server" TargetControlID="HiddenField1" PopupControlID="CustomerUpdatePanel" />
                <asp:HiddenField ID="HiddenField1" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
