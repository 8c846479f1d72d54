/*
 * Adds a customer: on submit the name, phone and address are inserted into N25Customers, and the
 * new ID, when positive, is reported and used to show the saved row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class NewCustomer : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        if (!IsPostBack)
        {
            // Client-side keyup checks cap the address at 100, the name at 20 and the phone at 30
            // characters, in the browser only.
            Txt_adress.Attributes.Add("onKeyUp", "textLimitCheck('" + Txt_adress.ClientID + "',100);");
            Txt_Cname.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Cname.ClientID + "',20);");
            Txt_Phone.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Phone.ClientID + "',30);");
        }
    }
    protected void btn_submit_Click(object sender, EventArgs e)
    {
        // Single quotes are doubled so text such as a'b becomes a''b inside the quoted SQL
        // literal.
        string Cname = Txt_Cname.Text.Replace("'", "''");
        string cadress = Txt_adress.Text.Replace("'", "''");
        string CPhone = Txt_Phone.Text.Replace("'", "''");
        string insertString = "Insert into N25Customers(姓名,手机,地址) values('" + Cname + "','" + CPhone + "','" + cadress + "')";
        long intResult = DBFun.InsertReturnID(insertString);
        // A result of zero or less is treated as a failed insert.
        if (intResult > 0)
        {
            txt_tishi.ForeColor = System.Drawing.Color.Empty;
            txt_tishi.Text = "新增客户编号为 " + intResult;
            View_showCustomer.DataSource = DBFun.dataTable("SELECT * FROM N25Customers WHERE ID = " + intResult);
            View_showCustomer.DataBind();
        }
        else
        {
            txt_tishi.ForeColor = System.Drawing.Color.Red;
            txt_tishi.Text = "未知的错误信息没有添加";
        }

        Txt_Cname.Text = "";
        Txt_adress.Text = "";
        Txt_Phone.Text = "";
    }
}
