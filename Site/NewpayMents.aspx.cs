/*
 * Schedules a planned payment for a feature: picking a project loads its features into
 * Down_Function, and submitting inserts an N25Payments row with the feature ID, today's date as
 * 添加日期, and the entered planned date and amount. A positive returned ID shows the new payment
 * joined to its feature name, and the form is then reset.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class NewPayments : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        if (!IsPostBack)
        {
            DBFun.FillDwList(Down_project, "SELECT N25Projects.ID, (N25Projects.项目开发时间 &'-'& N25Projects.项目名称) AS 项目 FROM N25Projects ;");
            Down_Function.Items.Add(new ListItem("选择", "0"));
            Down_Function.Text = "0";
            // Read-only in the browser, so the planned date cannot be typed into the box.
            Txt_fukuanDate.Attributes["readonly"] = "readonly";

            Txt_jine.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_jine.ClientID + "',11);");
        }
    }
    protected void btn_submit_Click(object sender, EventArgs e)
    {
        ListItem Function = Down_Function.SelectedItem;
        string Date = Txt_fukuanDate.Text;
        string jine = Txt_jine.Text;

        long intResult = 0;
        decimal amount;
        long functionId;
        // The amount must parse as a plain invariant-culture decimal, such as "250.00", and the
        // feature value as a long; otherwise intResult stays 0 and the failure message is shown.
        if (decimal.TryParse(jine, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount)
            && long.TryParse(Function.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out functionId))
        {
            // 添加日期 is formatted with the server's current culture through ToShortDateString.
            string insertString = "insert into N25Payments(所属功能,添加日期,预付日期,预付金额) Values(" + functionId.ToString(CultureInfo.InvariantCulture) + ",'" + DateTime.Now.Date.ToShortDateString() + "','" + Date.Replace("'", "''") + "'," + jine + ");";
            intResult = DBFun.InsertReturnID(insertString);
        }
        if (intResult > 0)
        {
            label_tishi.ForeColor = System.Drawing.Color.Empty;
            label_tishi.Text = "新增付款信息编号为"+intResult;
            // The inner join lists the payment with its feature's 功能 text; 实际付款日期 and 实际付款金额 are
            // included as well.
            View_Payment.DataSource = DBFun.dataTable("SELECT N25Function_Add.功能,N25Payments.ID, N25Payments.预付日期, N25Payments.实际付款日期, N25Payments.预付金额, N25Payments.实际付款金额 FROM N25Function_Add INNER JOIN N25Payments ON N25Function_Add.ID = N25Payments.所属功能 WHERE N25Payments.ID = "+intResult+"");
            View_Payment.DataBind();
        }
        else
        {
            label_tishi.ForeColor = System.Drawing.Color.Red;
            label_tishi.Text = "未知的错误信息没有添加";
        }

        Down_project.Text = "0";
        Txt_fukuanDate.Text = "";
        Txt_jine.Text = "";
        Down_Function.Text =  "0";
       
    }
    protected void Down_project_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListItem item = Down_project.SelectedItem;
        if (item.Value == "0")
        {
            Down_Function.Items.Clear();
            Down_Function.Items.Add(new ListItem("选择", "0"));
            return;
        }
        // FillDwList puts the "0" placeholder back first, as Page_Load had it.
        Down_Function.Items.Clear();
        long projectId;
        if (!long.TryParse(item.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out projectId))
        {
            return;
        }
        string selectString = "SELECT N25Function_Add.ID,N25Function_Add.功能 FROM N25Function_Add where 所属项目=" + projectId.ToString(CultureInfo.InvariantCulture) + ";";
        DBFun.FillDwList(Down_Function, selectString);
    }
}
