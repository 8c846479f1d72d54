/*
 * Adds a programmer record and shows it back. Page_Load redirects users without
 * Session["Username"] to Default.aspx and, on first load, sets browser-side length checks of 100,
 * 20 and 30. btn_submit_Click inserts name, phone and address, fetches the new row by the ID from
 * DBFun.InsertReturnID into View_Programmers, and clears the text boxes whatever the result.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public partial class newProgrammer : System.Web.UI.Page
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
            Txt_Pname.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Pname.ClientID + "',20);");
            Txt_Phone.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Phone.ClientID + "',30);");
        }


    }
    protected void btn_submit_Click(object sender, EventArgs e)
    {
        // Each value has its single quotes doubled so it fits inside a quoted SQL literal, e.g.
        // O'Hara becomes O''Hara.
        string Pname = Txt_Pname.Text.Replace("'", "''");
        string phone = Txt_Phone.Text.Replace("'", "''");
        string adress = Txt_adress.Text.Replace("'", "''");

        string SQL_string = "insert into N25Programmers(姓名,手机,地址) values('" + Pname + "','" + phone + "','" + adress + "');";
        long programmerID = DBFun.InsertReturnID(SQL_string);
      
        // Zero or a negative ID means the insert was not confirmed.
        if (programmerID > 0)
        {
            tishi.ForeColor = System.Drawing.Color.Empty;
            tishi.Text = "新增程序员编号为 "+programmerID;
            View_Programmers.DataSource = DBFun.dataTable("SELECT * FROM N25Programmers WHERE ID = "+programmerID);
            
            View_Programmers.DataBind();
        }
        else
        {
            tishi.ForeColor = System.Drawing.Color.Red;
            tishi.Text = "未知的错误信息没有添加";
        }
        Txt_Pname.Text = "";
        Txt_Phone.Text = "";
        Txt_adress.Text = "";
    }
}
