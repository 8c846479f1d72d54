<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QueryProject.aspx.cs" Inherits="QueryProject" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>项目查询</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>项目查询</h3>
                <table>
                    <tr>
                        <td>开发日期从：</td>
                        <td><asp:TextBox ID="Txt_beginDate" runat="server" onclick="PickDate(this)" /></td>
                        <td>到：</td>
                        <td><asp:TextBox ID="Txt_EndDate" runat="server" onclick="PickDate(this)" /></td>
                    </tr>
                    <tr>
                        <td>程序员：</td>
                        <td><asp:DropDownList ID="Down_Programmer" runat="server" /></td>
                        <td>负责人：</td>
                        <td><asp:DropDownList ID="Down_fuzeren" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>客户：</td>
                        <td><asp:DropDownList ID="Down_Customer" runat="server" /></td>
                        <td>项目类型：</td>
                        <td><asp:DropDownList ID="Down_ProjectClass" runat="server" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td colspan="3">
                            <asp:Button ID="btn_submit" runat="server" Text="查询" OnClick="btn_submit_Click" />
                            <asp:Button ID="btn_writerExecl" runat="server" Text="导出勾选的项目到Excel" OnClick="btn_writerExecl_Click" />
                        </td>
                    </tr>
                </table>
                <asp:GridView ID="View_Title" runat="server" AutoGenerateColumns="true" DataKeyNames="ID" EmptyDataText="没有找到项目"
                    AllowPaging="true" PageSize="5" OnPageIndexChanging="View_Title_PageIndexChanging"
                    OnSelectedIndexChanging="View_Title_SelectedIndexChanging" OnSelectedIndexChanged="View_Title_SelectedIndexChanged">
                    <Columns>
                        <asp:TemplateField HeaderText="导出">
                            <ItemTemplate>
                                <asp:CheckBox ID="checkSelect" runat="server" />
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:CommandField ShowSelectButton="true" SelectText="查看" />
                    </Columns>
                    <SelectedRowStyle BackColor="#DDEEFF" />
                </asp:GridView>
                <p><asp:Label ID="Label_Updatetishi" runat="server" ForeColor="Green" /></p>
                <h4>项目</h4>
                <asp:GridView ID="View_Project" runat="server" AutoGenerateColumns="true" DataKeyNames="ID"
                    OnSelectedIndexChanging="View_Project_SelectedIndexChanging" OnSelectedIndexChanged="View_Project_SelectedIndexChanged"
                    OnRowDeleting="View_Project_RowDeleting">
                    <Columns>
                        <asp:CommandField ShowSelectButton="true" SelectText="修改" ShowDeleteButton="true" DeleteText="删除" />
                    </Columns>
                </asp:GridView>
                <h4>功能</h4>
                <asp:GridView ID="View_Function" runat="server" AutoGenerateColumns="true" DataKeyNames="ID"
                    OnSelectedIndexChanging="View_Function_SelectedIndexChanging" OnSelectedIndexChanged="View_Function_SelectedIndexChanged"
                    OnRowDeleting="View_Function_RowDeleting">
                    <Columns>
                        <asp:CommandField ShowSelectButton="true" SelectText="修改" ShowDeleteButton="true" DeleteText="删除" />
                    </Columns>
                </asp:GridView>
                <h4>程序员</h4>
                <asp:GridView ID="View_Programmers" runat="server" AutoGenerateColumns="true" DataKeyNames="ID"
                    OnRowDeleting="View_Programmers_RowDeleting">
                    <Columns>
                        <asp:CommandField ShowDeleteButton="true" DeleteText="移出项目" />
                    </Columns>
                </asp:GridView>
                <h4>付款</h4>
                <asp:GridView ID="View_Payment" runat="server" AutoGenerateColumns="true" DataKeyNames="ID"
                    OnSelectedIndexChanging="View_Payment_SelectedIndexChanging" OnSelectedIndexChanged="View_Payment_SelectedIndexChanged"
                    OnRowDeleting="View_Payment_RowDeleting">
                    <Columns>
                        <asp:CommandField ShowSelectButton="true" SelectText="修改" ShowDeleteButton="true" DeleteText="删除" />
                    </Columns>
                </asp:GridView>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btn_writerExecl" />
            </Triggers>
        </asp:UpdatePanel>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <%-- 备注 and 描述 are single-line boxes: Mono writes its indentation into a textarea's text, which saving would keep. --%>
                <asp:Panel ID="ProjectUpdatePanel" runat="server">
                    <h4>修改项目</h4>
                    <table>
                        <tr>
                            <td>开发日期：</td>
                            <td><asp:TextBox ID="Project_Txt_kaifariqi" runat="server" onclick="PickDate(this)" />
                                <asp:RequiredFieldValidator ID="Project_Validator_kaifariqi" runat="server" ControlToValidate="Project_Txt_kaifariqi" ErrorMessage="请选择开发日期" Display="Dynamic" ValidationGroup="Project" /></td>
                        </tr>
                        <tr>
                            <td>到期日期：</td>
                            <td><asp:TextBox ID="Project_Txt_daoqiDate" runat="server" onclick="PickDate(this)" />
                                <asp:RequiredFieldValidator ID="Project_Validator_daoqiDate" runat="server" ControlToValidate="Project_Txt_daoqiDate" ErrorMessage="请选择到期日期" Display="Dynamic" ValidationGroup="Project" /></td>
                        </tr>
                        <tr>
                            <td>开发周期（天）：</td>
                            <td><asp:TextBox ID="Project_Txt_kaifazouqi" runat="server" /></td>
                        </tr>
                        <tr>
                            <td>项目类型：</td>
                            <td><asp:DropDownList ID="Proejct_Down_UpdatePClass" runat="server" />
                                <asp:CompareValidator ID="Project_Validator_PClass" runat="server" ControlToValidate="Proejct_Down_UpdatePClass" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择项目类型" Display="Dynamic" ValidationGroup="Project" /></td>
                        </tr>
                        <tr>
                            <td>项目名称：</td>
                            <td><asp:TextBox ID="Project_Txt_xingmuming" runat="server" />
                                <asp:RequiredFieldValidator ID="Project_Validator_projectName" runat="server" ControlToValidate="Project_Txt_xingmuming" ErrorMessage="请输入项目名称" Display="Dynamic" ValidationGroup="Project" /></td>
                        </tr>
                        <tr>
                            <td>项目需求者：</td>
                            <td><asp:TextBox ID="Project_Txt_xuqiuze" runat="server" />
                                <asp:RequiredFieldValidator ID="Project_Validator_xuqiuze" runat="server" ControlToValidate="Project_Txt_xuqiuze" ErrorMessage="请输入项目需求者" Display="Dynamic" ValidationGroup="Project" /></td>
                        </tr>
                        <tr>
                            <td>程序员提成：</td>
                            <td><asp:DropDownList ID="Project_Down_Updateticheng" runat="server" />
                                <asp:CompareValidator ID="Project_Validator_ticheng" runat="server" ControlToValidate="Project_Down_Updateticheng" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择程序员提成" Display="Dynamic" ValidationGroup="Project" /></td>
                        </tr>
                        <tr>
                            <td>负责人：</td>
                            <td><asp:DropDownList ID="Project_Down_UpdateLeader" runat="server" />
                                <asp:CompareValidator ID="Project_Validator_fuzeren" runat="server" ControlToValidate="Project_Down_UpdateLeader" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择负责人" Display="Dynamic" ValidationGroup="Project" /></td>
                        </tr>
                        <tr>
                            <td>客户：</td>
                            <td><asp:DropDownList ID="Project_Down_UpdateCustomer" runat="server" />
                                <asp:CompareValidator ID="Project_Validator_customer" runat="server" ControlToValidate="Project_Down_UpdateCustomer" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择客户" Display="Dynamic" ValidationGroup="Project" /></td>
                        </tr>
                        <tr>
                            <td>客户回扣：</td>
                            <td><asp:TextBox ID="Project_Txt_CustomerHK" runat="server" />
                                <asp:RegularExpressionValidator ID="Project_Validator_CustomerHk" runat="server" ControlToValidate="Project_Txt_CustomerHK" ValidationExpression="^\d+(\.\d+)?$" ErrorMessage="客户回扣须为数字" Display="Dynamic" ValidationGroup="Project" />
                                <asp:RequiredFieldValidator ID="Project_Validator_CustmerHKNotnull" runat="server" ControlToValidate="Project_Txt_CustomerHK" ErrorMessage="请输入客户回扣" Display="Dynamic" ValidationGroup="Project" /></td>
                        </tr>
                        <tr>
                            <td>备注：</td>
                            <td><asp:TextBox ID="Project_Txt_biezhu" runat="server" Columns="40" /></td>
                        </tr>
                        <tr>
                            <td>参考内容：</td>
                            <td><asp:TextBox ID="Project_Txt_cankao" runat="server" Columns="40" /></td>
                        </tr>
                        <tr>
                            <td>电脑路径：</td>
                            <td><asp:TextBox ID="Project_Txt_Path" runat="server" Columns="40" /></td>
                        </tr>
                        <tr>
                            <td></td>
                            <td><asp:Button ID="Project_btn_UpdateSubmit" runat="server" Text="保存" OnClick="Project_btn_UpdateSubmit_Click" ValidationGroup="Project" />
                                <asp:Button ID="Project_btn_updateCancal" runat="server" Text="取消" OnClick="Project_btn_updateCancal_Click" CausesValidation="false" /></td>
                        </tr>
                    </table>
                </asp:Panel>
                <ajaxToolkit:ModalPopupExtender ID="modalPopupProject" runat="server" TargetControlID="HiddenField1" PopupControlID="ProjectUpdatePanel" />
                <asp:HiddenField ID="HiddenField1" runat="server" />

                <asp:Panel ID="FunctionUpdatePanel" runat="server">
                    <h4>修改功能</h4>
                    <table>
                        <tr>
                            <td>添加日期：</td>
                            <td><asp:TextBox ID="Function_Txt_addDate" runat="server" onclick="PickDate(this)" />
                                <asp:RequiredFieldValidator ID="Function_Validator_addDateNotnull" runat="server" ControlToValidate="Function_Txt_addDate" ErrorMessage="请选择添加日期" Display="Dynamic" ValidationGroup="Function" /></td>
                        </tr>
                        <tr>
                            <td>功能：</td>
                            <td><asp:TextBox ID="Function_Txt_Function" runat="server" Columns="40" />
                                <asp:RequiredFieldValidator ID="Function_Validator_Function" runat="server" ControlToValidate="Function_Txt_Function" ErrorMessage="请输入功能" Display="Dynamic" ValidationGroup="Function" /></td>
                        </tr>
                        <tr>
                            <td>定价：</td>
                            <td><asp:TextBox ID="Function_Txt_jiage" runat="server" />
                                <asp:RegularExpressionValidator ID="Function_Validator_jiage" runat="server" ControlToValidate="Function_Txt_jiage" ValidationExpression="^\d+(\.\d+)?$" ErrorMessage="定价须为数字" Display="Dynamic" ValidationGroup="Function" /></td>
                        </tr>
                        <tr>
                            <td>描述：</td>
                            <td><asp:TextBox ID="Function_Txt_description" runat="server" Columns="40" /></td>
                        </tr>
                        <tr>
                            <td></td>
                            <td><asp:Button ID="Function_btn_submit" runat="server" Text="保存" OnClick="Function_btn_submit_Click" ValidationGroup="Function" />
                                <asp:Button ID="function_btn_cancal" runat="server" Text="取消" OnClick="function_btn_cancal_Click" CausesValidation="false" /></td>
                        </tr>
                    </table>
                </asp:Panel>
                <ajaxToolkit:ModalPopupExtender ID="modelPopupFunction" runat="server" TargetControlID="HiddenField2" PopupControlID="FunctionUpdatePanel" />
                <asp:HiddenField ID="HiddenField2" runat="server" />

                <asp:Panel ID="PaymentUpdatePanel" runat="server">
                    <h4>修改付款</h4>
                    <table>
                        <tr>
                            <td>预付日期：</td>
                            <td><asp:TextBox ID="Payment_Txt_yufuDate" runat="server" onclick="PickDate(this)" />
                                <asp:RequiredFieldValidator ID="Payment_Validator_yufudate" runat="server" ControlToValidate="Payment_Txt_yufuDate" ErrorMessage="请选择预付日期" Display="Dynamic" ValidationGroup="Payment" /></td>
                        </tr>
                        <tr>
                            <td>预付金额：</td>
                            <td><asp:TextBox ID="Paymnet_Txt_yufujine" runat="server" />
                                <asp:RegularExpressionValidator ID="payment_Validator_jine" runat="server" ControlToValidate="Paymnet_Txt_yufujine" ValidationExpression="^\d+(\.\d+)?$" ErrorMessage="预付金额须为数字" Display="Dynamic" ValidationGroup="Payment" />
                                <asp:RequiredFieldValidator ID="payment_Validator_jinenotnull" runat="server" ControlToValidate="Paymnet_Txt_yufujine" ErrorMessage="请输入预付金额" Display="Dynamic" ValidationGroup="Payment" /></td>
                        </tr>
                        <tr>
                            <td>实际付款日期：</td>
                            <td><asp:TextBox ID="Payment_Txt_shijiDate" runat="server" onclick="PickDate(this)" /></td>
                        </tr>
                        <tr>
                            <td>实际付款金额：</td>
                            <td><asp:TextBox ID="Payment_Txt_shijijine" runat="server" /></td>
                        </tr>
                        <tr>
                            <td></td>
                            <td><asp:Button ID="payment_btn_UpdateSumbit" runat="server" Text="保存" OnClick="payment_btn_UpdateSumbit_Click" ValidationGroup="Payment" />
                                <asp:Button ID="Payment_btn_Cancal" runat="server" Text="取消" OnClick="Payment_btn_Cancal_Click" CausesValidation="false" /></td>
                        </tr>
                    </table>
                </asp:Panel>
                <ajaxToolkit:ModalPopupExtender ID="ModalPopupPayment" runat="server" TargetControlID="HiddenField3" PopupControlID="PaymentUpdatePanel" />
                <asp:HiddenField ID="HiddenField3" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
