<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NewProject.aspx.cs" Inherits="NewProject" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>新增项目</title>
    <script type="text/javascript" src="script.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>新增项目</h3>
                <table>
                    <tr><th colspan="2" align="left">项目信息</th></tr>
                    <tr>
                        <td>开发日期：</td>
                        <td><asp:TextBox ID="Txt_kaifariqi" runat="server" onclick="PickDate(this)" />
                            <asp:RequiredFieldValidator ID="Validator_kaifariqi" runat="server" ControlToValidate="Txt_kaifariqi" ErrorMessage="请选择开发日期" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>到期日期：</td>
                        <td><asp:TextBox ID="Txt_daoqiDate" runat="server" onclick="PickDate(this)" />
                            <asp:RequiredFieldValidator ID="Validator_daoqiDate" runat="server" ControlToValidate="Txt_daoqiDate" ErrorMessage="请选择到期日期" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>开发周期：</td>
                        <td><asp:TextBox ID="Txt_kaifazouqi" runat="server" Width="60" /> 天</td>
                    </tr>
                    <tr>
                        <td>项目类型：</td>
                        <td><asp:DropDownList ID="Down_ProjectClass" runat="server" />
                            <asp:CompareValidator ID="Validator_ProjectClass" runat="server" ControlToValidate="Down_ProjectClass" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择项目类型" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>项目名称：</td>
                        <td><asp:TextBox ID="Txt_xingmuming" runat="server" />
                            <asp:RequiredFieldValidator ID="Validator_xingmuming" runat="server" ControlToValidate="Txt_xingmuming" ErrorMessage="请输入项目名称" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>项目需求者：</td>
                        <td><asp:TextBox ID="Txt_xuqiuze" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>程序员提成：</td>
                        <td><asp:DropDownList ID="Down_ticheng" runat="server" />
                            <asp:CompareValidator ID="Validator_ticheng" runat="server" ControlToValidate="Down_ticheng" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择程序员提成" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>项目负责人：</td>
                        <td><asp:DropDownList ID="Down_fuzeren" runat="server" />
                            <asp:CompareValidator ID="Validator_fuzeren" runat="server" ControlToValidate="Down_fuzeren" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择项目负责人" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>客户：</td>
                        <td><asp:DropDownList ID="Down_Customer" runat="server" />
                            <asp:CompareValidator ID="Validator_Customer" runat="server" ControlToValidate="Down_Customer" Operator="NotEqual" ValueToCompare="0" ErrorMessage="请选择客户" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>客户回扣：</td>
                        <td><asp:TextBox ID="Txt_CustomerHK" runat="server" />
                            <asp:RegularExpressionValidator ID="Validator_CustomerHK" runat="server" ControlToValidate="Txt_CustomerHK" ValidationExpression="^\d+(\.\d+)?$" ErrorMessage="客户回扣必须是数字" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>备注：</td>
                        <td><asp:TextBox ID="Txt_biezhu" runat="server" Columns="60" /></td>
                    </tr>
                    <tr>
                        <td>参考内容：</td>
                        <td><asp:TextBox ID="Txt_cankao" runat="server" Columns="40" /></td>
                    </tr>
                    <tr>
                        <td>电脑路径：</td>
                        <td><asp:TextBox ID="Txt_Path" runat="server" Columns="40" /></td>
                    </tr>
                    <tr><th colspan="2" align="left">第一个功能</th></tr>
                    <tr>
                        <td>功能：</td>
                        <td><asp:TextBox ID="Txt_Function" runat="server" />
                            <asp:RequiredFieldValidator ID="Validator_Function" runat="server" ControlToValidate="Txt_Function" ErrorMessage="请输入功能" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>功能描述：</td>
                        <td><asp:TextBox ID="Txt_FunctionDes" runat="server" Columns="60" /></td>
                    </tr>
                    <tr>
                        <td>定价：</td>
                        <td><asp:TextBox ID="Txt_jiage" runat="server" />
                            <asp:RegularExpressionValidator ID="Validator_jiage" runat="server" ControlToValidate="Txt_jiage" ValidationExpression="^\d+(\.\d+)?$" ErrorMessage="定价必须是数字" Display="Dynamic" /></td>
                    </tr>
                    <tr><th colspan="2" align="left">预付款</th></tr>
                    <tr>
                        <td>预付日期：</td>
                        <td><asp:TextBox ID="Txt_yufuDate" runat="server" onclick="PickDate(this)" />
                            <asp:RequiredFieldValidator ID="Validator_yufuDate" runat="server" ControlToValidate="Txt_yufuDate" ErrorMessage="请选择预付日期" Display="Dynamic" /></td>
                    </tr>
                    <tr>
                        <td>预付金额：</td>
                        <td><asp:TextBox ID="Txt_yufukuan" runat="server" />
                            <asp:RequiredFieldValidator ID="Validator_yufukuanNotnull" runat="server" ControlToValidate="Txt_yufukuan" ErrorMessage="请输入预付金额" Display="Dynamic" />
                            <asp:RegularExpressionValidator ID="Validator_yufukuan" runat="server" ControlToValidate="Txt_yufukuan" ValidationExpression="^\d+(\.\d+)?$" ErrorMessage="预付金额必须是数字" Display="Dynamic" /></td>
                    </tr>
                    <tr><th colspan="2" align="left">程序员</th></tr>
                    <tr>
                        <td>选择程序员：</td>
                        <td><asp:DropDownList ID="Down_programmer" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>已选程序员：</td>
                        <td><select id="List_programmerID" size="5" style="width:150px"></select>
                            <input type="hidden" name="hdValue" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btn_submit" runat="server" Text="提交" OnClick="btn_submit_Click" /></td>
                    </tr>
                </table>
                <asp:Label ID="Label_tishi" runat="server" />
                <asp:GridView ID="View_SelectProject" runat="server" AutoGenerateColumns="true" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
