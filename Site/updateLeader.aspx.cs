/*
 * Lists active project leaders (状态 = 1) in View_Leader, optionally filtered by exact name, and
 * lets the user edit or deactivate them. Selecting a row loads its fields into a modal popup, and
 * the popup's submit writes them back through SqlString.UpdateProjectLeader. Deleting a row sets
 * 状态 to 0 rather than removing it. HiddenField1 holds the current name filter across postbacks,
 * and paging, update and delete all rebind through bindUpdateData so that filter is kept.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

public partial class updateLeader : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        if (!IsPostBack)
        {
            update_Txt_adress.Attributes.Add("onKeyUp", "textLimitCheck('" + update_Txt_adress.ClientID + "',100);");
            update_Txt_Lname.Attributes.Add("onKeyUp", "MaxLengthCheck('" + update_Txt_Lname.ClientID + "',20);");
            update_Txt_Phone.Attributes.Add("onKeyUp", "MaxLengthCheck('" + update_Txt_Phone.ClientID + "',30);");

            Txt_Lname.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Lname.ClientID + "',20);");
        }
    }
    protected void View_Leader_SelectedIndexChanging(Object sender, GridViewSelectEventArgs e)
    {
        // SelectedIndex is set by hand so the DataKeys lookup reads the newly chosen row;
        // update_btn_submit_Click later reads the same index to know which leader to save.
        View_Leader.SelectedIndex = e.NewSelectedIndex;
        string leaderID = View_Leader.DataKeys[View_Leader.SelectedIndex].Values[0].ToString();
        DataRow row = DBFun.GetDataRow("SELECT 姓名,手机,地址 FROM N25Project_Leader WHERE ID = " + leaderID);
        FillUpdatePanel(row);
        // Client validation is on only while the popup is open and is switched off again after a
        // save.
        OpenOrCloseValidator(true);
        modalPopupLeader.Show();
    }
    protected void update_btn_submit_Click(object sender, EventArgs e)
    {
        modalPopupLeader.Hide();
        string[] myData = new string[3];
        // The leader ID comes from the row still selected since View_Leader_SelectedIndexChanging.
        string leaderID = View_Leader.DataKeys[View_Leader.SelectedIndex].Values[0].ToString();

        // Values are passed as typed to SqlString.UpdateProjectLeader, in the order name, phone,
        // address.
        myData[0] = update_Txt_Lname.Text;
        myData[1] = update_Txt_Phone.Text;
        myData[2] = update_Txt_adress.Text;

        bool isUpdate = DBFun.ExecuteUpdate(SqlString.UpdateProjectLeader(myData, leaderID));
        UpdateTishi(isUpdate, "更新");

        ClearUpdatePanel();
        OpenOrCloseValidator(false);
        bindUpdateData();
    }
    protected void View_Leader_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {

        string leaderID = View_Leader.DataKeys[e.RowIndex].Values[0].ToString();
        // Delete only sets 状态 to 0, so the row drops out of the list (bindUpdateData shows 状态 = 1
        // only) but stays in the table.
        bool isUpdate = DBFun.ExecuteUpdate("Update N25Project_Leader Set 状态 = 0  WHERE ID = " + leaderID);
        UpdateTishi(isUpdate, "删除");
        bindUpdateData();
    }
    protected void btn_query_Click(object sender, EventArgs e)
    {
        string name = Txt_Lname.Text;
        bindQueryData(name);
    }
    #region 非事件方法
    /// <param name="row">选中行的数据</param>
    private void FillUpdatePanel(DataRow row)
    {
        // Columns are read by position, so they must follow the SELECT order 姓名, 手机, 地址 used in
        // View_Leader_SelectedIndexChanging.
        update_Txt_Lname.Text = row[0].ToString();
        update_Txt_Phone.Text = row[1].ToString();
        update_Txt_adress.Text = row[2].ToString();
    }

    /// <summary>
    /// 查询数据
    /// </summary>
    /// <param name="name">查询姓名为空显示所有。</param>
    private void bindQueryData(string name)
    {
        // Storing the name in the hidden field keeps the same filter for later rebinds from
        // paging, update or delete; an empty name shows all active leaders.
        HiddenField1.Value = name;
        bindUpdateData();
    }
    private void bindUpdateData()
    {
        // ?? "" treats a missing value like an empty filter; name X gives WHERE 姓名 = 'X' AND 状态 =
        // 1, which is an exact match, not a partial one.
        string name = HiddenField1.Value ?? "";
        string value;
        if (name != "")
        {
            value = "SELECT ID,姓名,手机,地址 FROM N25Project_Leader  WHERE 姓名 = '" + name.Replace("'", "''") + "' AND 状态 = 1";
        }
        else
        {
            value = "SELECT ID,姓名,手机,地址 FROM N25Project_Leader  WHERE 状态 = 1";
        }
        View_Leader.DataSource = DBFun.dataTable(value);
        View_Leader.DataBind();
    }

    /// <summary>
    /// 模式窗口中的验证控件开关
    /// </summary>
    /// <param name="isopen">True 开</param>
    private void OpenOrCloseValidator(bool isopen)
    {
        update_V_Phone.EnableClientScript = isopen;
        update_V_Lname.EnableClientScript = isopen;
    }

    private void ClearUpdatePanel()
    {
        update_Txt_Lname.Text = "";
        update_Txt_Phone.Text = "";
        update_Txt_adress.Text = "";
    }

    private void UpdateTishi(bool b, string txt)
    {
        if (b)
        {
            label_tishi.ForeColor = System.Drawing.Color.Empty;
            label_tishi.Text = txt + "成功";
        }
        else
        {
            label_tishi.ForeColor = System.Drawing.Color.Red;
            label_tishi.Text = "未知错误" + txt + "失败";
        }
    }
    #endregion
    protected void View_Leader_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set first, and the data is fetched again because the grid's
        // DataSource is not kept between postbacks.
        View_Leader.PageIndex = e.NewPageIndex;
        bindUpdateData();
    }
    protected void update_btn_cancel_Click(object sender, EventArgs e)
    {
        // Cancel only hides the popup; the edit fields keep their text and the validators stay
        // enabled until the next save.
        modalPopupLeader.Hide();
    }
}
