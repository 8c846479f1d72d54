/*
 * Searches active developers (状态 = 1) in N25Programmers by exact name, pages them in a grid, and
 * edits or soft-deletes them. ViewState keeps the last search query so each change rebinds the
 * same list. Selecting a row loads its name, phone and address into a modal popup; saving reads
 * the key through SelectedIndex, writes the update and rebinds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Sql;

public partial class UpdateProgrammer : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        if (!IsPostBack)
        {
            // Keyup checks in the browser cap the address at 100, the name at 20 and the phone at
            // 30 characters; the search box is also capped at 20.
            update_Txt_adress.Attributes.Add("onKeyUp", "textLimitCheck('" + update_Txt_adress.ClientID + "',100);");
            update_Txt_Pname.Attributes.Add("onKeyUp", "MaxLengthCheck('" + update_Txt_Pname.ClientID + "',20);");
            update_Txt_Phone.Attributes.Add("onKeyUp", "MaxLengthCheck('" + update_Txt_Phone.ClientID + "',30);");

            Txt_Pname.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Pname.ClientID + "',20);");
        }
    }
    protected void View_Programmers_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        // Set first so that both the key lookup here and update_btn_submit_Click can use
        // SelectedIndex.
        View_Programmers.SelectedIndex = e.NewSelectedIndex;
        string ID = View_Programmers.DataKeys[View_Programmers.SelectedIndex][0].ToString();

        // FillUpdatePanel reads this row by position, so the column order 姓名, 手机, 地址 must stay.
        DataRow Selectrow = DBFun.GetDataRow("SELECT 姓名,手机,地址 FROM N25Programmers WHERE ID = " + ID);

        FillUpdatePanel(Selectrow);
        OpenOrCloseValidator(true);

        modalPopupProgrammer.Show();
    }

    protected void update_btn_submit_Click(object sender, EventArgs e)
    {
        modalPopupProgrammer.Hide();
        string[] values = new string[3];

        // The key comes from the row chosen in View_Programmers_SelectedIndexChanging, indexed
        // within the current page.
        string id = View_Programmers.DataKeys[View_Programmers.SelectedIndex][0].ToString();

        values[0] = update_Txt_Pname.Text;
        values[1] = update_Txt_Phone.Text;
        values[2] = update_Txt_adress.Text;
        bool ResultBool = DBFun.ExecuteUpdate(SqlString.UpdateProgrammer(values,id));
        UpdateTishi(ResultBool,"更新");
        ClearUpdatePanel();
        OpenOrCloseValidator(false);
        bindUpdateData();
    }
    protected void View_Programmers_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        String ID = View_Programmers.DataKeys[e.RowIndex][0].ToString();
        // Soft delete: setting 状态 to 0 hides the developer from every query here, since they all
        // require 状态 = 1.
        bool ResultBool =DBFun.ExecuteUpdate("Update N25Programmers Set 状态 = 0 where ID = " + ID);
        UpdateTishi(ResultBool,"删除");
        bindUpdateData();
    }

    protected void btn_query_Click(object sender, EventArgs e)
    {
        string Pname = Txt_Pname.Text;
        bindQueryData(Pname);
    }






    private void FillUpdatePanel(DataRow row)
    {
        update_Txt_Pname.Text = row[0].ToString();
        update_Txt_Phone.Text = row[1].ToString();
        update_Txt_adress.Text = row[2].ToString();
    }

    private void bindQueryData(string name)
    {
        // A non-empty name is matched exactly, and any single quotes in it are doubled.
        if (name != "")
        {
            ViewState["SelectString"] = "SELECT ID,姓名,手机,地址 FROM N25Programmers  WHERE 姓名 ='" + name.Replace("'", "''") + "' AND 状态 =1";
        }
        else
        {
            ViewState["SelectString"] = "SELECT ID,姓名,手机,地址 FROM N25Programmers  WHERE 状态 = 1";
        }
        View_Programmers.DataSource = DBFun.dataTable("" + ViewState["SelectString"] + "");
        View_Programmers.DataBind();
    }

    private void bindUpdateData()
    {
        // Rebuilds from the stored query so paging, updates and deletes keep the last search's
        // filter.
        string SelectString = ViewState["SelectString"] as string ?? "";
        View_Programmers.DataSource = DBFun.dataTable("" + SelectString + "");
        View_Programmers.DataBind();
    }

    private void OpenOrCloseValidator ( bool isopen)
    {
        // Toggled on when the popup opens and off after saving, so the phone and name checks apply
        // only while editing.
        update_V_Phone.EnableClientScript = isopen;
        update_V_Pname.EnableClientScript = isopen;
    }


    private void ClearUpdatePanel()
    {
        update_Txt_Pname.Text = "";
        update_Txt_Phone.Text = "";
        update_Txt_adress.Text = "";
    }
    /// <summary>
    /// Failure text wraps the action word, so "删除" becomes "未知错误删除失败", shown in red.
    /// </summary>
    private void UpdateTishi(bool b ,string txt)
    {
        if (b == true)
        {
            label_tishi.ForeColor = System.Drawing.Color.Empty;
            label_tishi.Text = txt+"成功";
        }
        else
        {
            label_tishi.ForeColor = System.Drawing.Color.Red;
            label_tishi.Text = "未知错误"+txt+"失败";
        }
    }
    protected void View_Programmers_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        View_Programmers.PageIndex = e.NewPageIndex;
        bindUpdateData();
    }
    protected void update_btn_cancel_Click(object sender, EventArgs e)
    {
        modalPopupProgrammer.Hide();
    }
}
