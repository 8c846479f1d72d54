/*
 * Adds a project leader record from three text boxes and shows the new row. Page_Load redirects
 * users lacking Session["Username"] and, on first load, adds browser-side length checks;
 * btn_submit_Click inserts, reads the row back by the returned ID into View_SelectLeader, and
 * clears the inputs on both outcomes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public partial class NewProjectLeader : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        if (!IsPostBack)
        {
            Txt_adress.Attributes.Add("onKeyUp", "textLimitCheck('" + Txt_adress.ClientID + "',100);");
            Txt_name.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_name.ClientID + "',20);");
            Txt_Phone.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Phone.ClientID + "',30);");
        }
    }
    protected void btn_submit_Click(object sender, EventArgs e)
    {
        string name = Txt_name.Text.Replace("'", "''");
        string adress = Txt_adress.Text.Replace("'", "''");
        string phone = Txt_Phone.Text.Replace("'", "''");

     
        // The column order is name, phone, address, unlike the order the boxes are read in above;
        // each value is single-quoted after its quotes are doubled.
        string SQL_string = "Insert into N25Project_Leader(姓名,手机,地址) values('" + name + "','" + phone + "','" + adress + "')";
   

        long leaderID = DBFun.InsertReturnID(SQL_string);
        // Only a positive ID counts as success; any other result turns the label red.
        if (leaderID > 0)
        {
            Txt_tishi.ForeColor = System.Drawing.Color.Empty;
            Txt_tishi.Text = "新增负责人编号为 "+leaderID;
            View_SelectLeader.DataSource = DBFun.dataTable("SELECT * FROM N25Project_Leader WHERE ID = " + leaderID);
            View_SelectLeader.DataBind();
        }
        else
        {
            Txt_tishi.ForeColor = System.Drawing.Color.Red;
            Txt_tishi.Text = "未知的错误信息没有添加";
        }
        Txt_name.Text = "";
        Txt_adress.Text = "";
        Txt_Phone.Text = "";
    }
}
