/*
 * Records the actual payment against a planned one through a three-level cascade: a project loads
 * its features, a feature loads its open payments (状态=0), and a payment shows its planned date and
 * amount. Submitting writes the actual date and amount with 状态 set to 1, which drops the payment
 * from the open list, then shows the saved row and resets the form. The clear helpers empty every
 * lower level whenever a higher choice changes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;

public partial class Payment : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The session check runs on every request, so no postback handler below runs without a login.
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        if (!IsPostBack)
        {
            DBFun.FillDwList(Down_project, "SELECT ID, (N25Projects.项目开发时间 &'-'& N25Projects.项目名称) AS 项目 FROM N25Projects ;");
            Down_Function.Items.Add(new ListItem("选择", "0"));
            Down_Function.Text = "0";
            Down_PaymentID.Items.Add(new ListItem("选择", "0"));
            Down_PaymentID.Text = "0";

            Txt_shijiDate.Attributes["readonly"] = "readonly";

            Txt_shijijine.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_shijijine.ClientID + "',11);");
        }
    }
    protected void btn_submit_Click(object sender, EventArgs e)
    {
        ListItem PaymentVal = Down_PaymentID.SelectedItem;
        string jine = Txt_shijijine.Text;
        string shijiDate = Txt_shijiDate.Text;

        bool result = false;
        decimal amount;
        long paymentId;
        // Both parses must pass before the update runs: the amount uses invariant culture and no
        // thousands separator, so "12.50" and " -3 " pass while "1,000" and "12,5" fail.
        if (decimal.TryParse(jine, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount)
            && long.TryParse(PaymentVal.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out paymentId))
        {
            string updateString = "UPDATE  N25Payments SET 实际付款日期= '" + shijiDate.Replace("'", "''") + "',实际付款金额 =" + jine + ",状态 = 1 where N25Payments.ID = " + paymentId.ToString(CultureInfo.InvariantCulture) + ";";
            result = DBFun.ExecuteUpdate(updateString);
        }
        // paymentId is parsed again because, when the decimal parse fails, the short-circuit skips
        // the first long.TryParse and the compiler cannot treat paymentId as assigned.
        if (result == true && long.TryParse(PaymentVal.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out paymentId))
        {
            label_tishi.ForeColor = System.Drawing.Color.Empty;
            label_tishi.Text = "信息添加成功";
            View_SelectPayment.DataSource = DBFun.dataTable("SELECT * FROM N25Payments WHERE ID = " + paymentId.ToString(CultureInfo.InvariantCulture));
            View_SelectPayment.DataBind();
        }
        else
        {
            label_tishi.ForeColor = System.Drawing.Color.Red;
            label_tishi.Text = "未知的错误信息没有添加";
        }
        
        // The form is reset whether or not the update succeeded.
        Down_project.Text = "0";
        Down_Function.Text = "0";
        Down_PaymentID.Text = "0";
        Txt_yufujine.Text = "";
        Txt_yufuDate.Text = "";
        Txt_shijiDate.Text = "";
        Txt_shijijine.Text = "";
    }
    protected void Down_project_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListItem item = Down_project.SelectedItem;
        if (item.Value == "0")
        {
            functionClear(true);
            return;
        }
        // functionClear(true) empties Down_Function and, through PaymentClear(false), leaves
        // Down_PaymentID holding only the "0" placeholder before the new project's features are
        // loaded.
        functionClear(true);

        long projectId;
        if (!long.TryParse(item.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out projectId))
        {
            return;
        }
        string selectString = "SELECT N25Function_Add.ID,N25Function_Add.功能 FROM N25Function_Add where 所属项目=" + projectId.ToString(CultureInfo.InvariantCulture) + ";";
        DBFun.FillDwList(Down_Function, selectString);
    }


    protected void Down_Function_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListItem item = Down_Function.SelectedItem;
        if (item.Value == "0")
        {
            PaymentClear(false);
            return;
        }
        PaymentClear(true);

        long functionId;
        if (!long.TryParse(item.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out functionId))
        {
            return;
        }
        // Only unpaid payments are listed; the & operator joins the text so each entry shows the
        // payment ID, a dash and its 添加日期.
        string selectString = "SELECT N25Payments.ID,(N25Payments.ID & '-' & N25Payments.添加日期) AS Title  FROM N25Payments WHERE 所属功能 = " + functionId.ToString(CultureInfo.InvariantCulture) + " AND 状态=0;";
        DBFun.FillDwList(Down_PaymentID, selectString);
    }

    protected void Down_PaymentID_SelectedIndexChanged(object sender, EventArgs e)
    {

        ListItem item = Down_PaymentID.SelectedItem;
        if (item == null || item.Value == "0")
        {
            TextClear();
            return;
        }
        TextClear();
        long paymentId;
        if (!long.TryParse(item.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out paymentId))
        {
            return;
        }
        // selectRow is read by position, so 预付日期 must stay first and 预付金额 second in this query.
        String selectString = "SELECT N25Payments.预付日期,N25Payments.预付金额 FROM N25Payments where N25Payments.ID = "+paymentId.ToString(CultureInfo.InvariantCulture)+"";
        DataRow selectRow = DBFun.GetDataRow(selectString);

        Txt_yufuDate.Text = selectRow[0].ToString();
        Txt_yufujine.Text = selectRow[1].ToString();
    }


    /// <summary>
    /// Select true leaves Down_PaymentID empty for the caller to refill; false adds the "0"
    /// placeholder. Either way the planned-payment boxes are blanked.
    /// </summary>
    private void PaymentClear(bool Select)
    {
        Down_PaymentID.Items.Clear();
        if (Select != true)
        {
            Down_PaymentID.Items.Add(new ListItem("选择", "0"));
            Down_PaymentID.Text = "0";
        }
        TextClear();
    }

    private void TextClear()
    {
        Txt_yufuDate.Text = "";
        Txt_yufujine.Text = "";
    }

    /// <summary>
    /// The inverted flag is passed on, so functionClear(true) ends with a payment list holding only
    /// the placeholder.
    /// </summary>
    private void functionClear(bool Select)
    {
        Down_Function.Items.Clear();
        if (Select != true)
        {
            Down_PaymentID.Items.Add(new ListItem("选择", "0"));
            Down_PaymentID.Text = "0";
        }

        PaymentClear(!Select);
    }
}
