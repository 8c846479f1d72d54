/*
 * Handles login. btn_login_Click compares the typed code with Session["CheckCode"], then looks the
 * user up with the query from SqlString.selectUser; on a match it stores the returned value in
 * Session["Username"], which the other pages check before serving.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;

public partial class _Default : System.Web.UI.Page
{

    protected   void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
          
        }
    }

    protected void btn_login_Click(object sender, EventArgs e)
    {
      
        string username = txt_username.Text;

        string psw = txt_password.Text;

        string yanzheng=txt_yanzheng.Text;
        string yanzheng1 = Session["CheckCode"] as string;
        // The session code is cleared before the comparison, so each code can be checked only once
        // and a failed attempt needs a new one.
        Session["CheckCode"] = null;
        ViewState["CheckCode"] = yanzheng1;
        if (yanzheng != (string)ViewState["CheckCode"])
        {
            ClientScript.RegisterStartupScript(GetType(), "提示", "<script language ='javascript'>alert('验证码输入不正确！');</script>");
            return;
        }

       object userName = DBFun.ExecuteScalar(SqlString.selectUser(username, psw));
       if (userName == null)
       {
           ClientScript.RegisterStartupScript(GetType(), "提示", "<script language ='javascript'>alert('用户名或密码错误！');</script>");
           return;
       }

       Session["Username"] = userName.ToString();
       Server.Transfer("index.html");
    }
}
