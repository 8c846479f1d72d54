<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="updateLeader.aspx.cs" Inherits="updateLeader" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>负责人维护</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>负责人维护</h3>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                负责人姓名：<asp:TextBox ID="Txt_Lname" runat="server" />
                <asp:Button ID="btn_query" runat="server" Text="查询" OnClick="btn_query_Click" />
                (姓名为空时列出全部负责人)
                <br />
                <asp:Label ID="label_tishi" runat="server" />
                <asp:GridView ID="View_Leader" runat="server" AutoGenerateColumns="true" DataKeyNames="ID" EmptyDataText="没有找到记录"
                    AllowPaging="true" PageSize="5" OnPageIndexChanging="View_Leader_PageIndexChanging"
                    OnSelectedIndexChanging="View_Leader_SelectedIndexChanging" OnRowDeleting="View_Leader_RowDeleting">
                    <Columns>
                        <asp:CommandField ShowSelectButton="true" SelectText="编辑" ShowDeleteButton="true" DeleteText="删除" />
                    </Columns>
                </asp:GridView>
                <asp:HiddenField ID="HiddenField1" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <asp:Panel ID="LeaderUpdatePanel" runat="server">
                    <h4>修改负责人</h4>
                    <table>
                        <tr>
                            <td>姓名：</td>
                            <td><asp:TextBox ID="update_Txt_Lname" runat="server" />
                                <asp:RequiredFieldValidator ID="update_V_Lname" runat="server" ControlToValidate="update_Txt_Lname" ErrorMessage="请输入负责人姓名" Display="Dynamic" ValidationGroup="UpdateLeader" /></td>
                        </tr>
                        <tr>
                            <td>手机：</td>
                            <td><asp:TextBox ID="update_Txt_Phone" runat="server" />
                                <asp:RegularExpressionValidator ID="update_V_Phone" runat="server" ControlToValidate="update_Txt_Phone" ValidationExpression="^\d+(-\d+)*$" ErrorMessage="手机号码只能是数字" Display="Dynamic" ValidationGroup="UpdateLeader" /></td>
                        </tr>
                        <tr>
                            <td>地址：</td>
                            <td><asp:TextBox ID="update_Txt_adress" runat="server" /></td>
                        </tr>
                        <tr>
                            <td></td>
                            <td><asp:Button ID="update_btn_submit" runat="server" Text="更新" OnClick="update_btn_submit_Click" ValidationGroup="UpdateLeader" />
                                <asp:Button ID="update_btn_cancel" runat="server" Text="取消" OnClick="update_btn_cancel_Click" CausesValidation="false" /></td>
                        </tr>
                    </table>
                </asp:Panel>
                <ajaxToolkit:ModalPopupExtender ID="modalPopupLeader" runat="server" TargetControlID="HiddenField2" PopupControlID="LeaderUpdatePanel" />
                <asp:HiddenField ID="HiddenField2" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
