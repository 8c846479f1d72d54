/*
 * Searches active customers (状态 = 1) by exact name, lists them in a pageable grid, and edits or
 * soft-deletes them. The last search query is kept in ViewState, so paging, updates and deletes
 * rebind the same filtered list. Selecting a row fills a modal popup with the customer's fields;
 * saving reads the row key through the grid's SelectedIndex, writes the change and rebinds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;

public partial class UpdateCustomer : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        if (!IsPostBack)
        {
            update_Txt_adress.Attributes.Add("onKeyUp", "MaxLengthCheck('" + update_Txt_adress.ClientID + "',100);");
            Update_Txt_CName.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Update_Txt_CName.ClientID + "',20);");
            Update_Txt_Phone.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Update_Txt_Phone.ClientID + "',30);");

            Txt_Cname.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Cname.ClientID + "',20);");
        }
    }

    protected void btn_submit_Click(object sender, EventArgs e)
    {
        string CName = Txt_Cname.Text;
        bindQueryData(CName);
    }

    private void bindQueryData(string name)
    {
        // An empty name lists every active customer; otherwise the match is exact, so searching
        // "ab" does not find "abc".
        if (name == "")
        {
            ViewState["SelectString"] = "SELECT ID,姓名,手机,地址 FROM N25Customers  where 状态 = 1";
        }
        else
        {
            ViewState["SelectString"] = "SELECT ID,姓名,手机,地址 FROM N25Customers  WHERE 姓名 ='" + name.Replace("'", "''") + "' AND 状态 = 1";
        }
        View_showCustomer.DataSource = DBFun.dataTable("" + ViewState["SelectString"] + "");
        View_showCustomer.DataBind();
    }

    private void bindUpdateData()
    {
        // Reuses the stored query; before any search it is an empty string.
        string SelectString = ViewState["SelectString"] as string ?? "";
        View_showCustomer.DataSource = DBFun.dataTable("" + SelectString + "");
        View_showCustomer.DataBind();
    }

    protected void View_showCustomer_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        // SelectedIndex is stored because Update_btn_submit_Click later reads the customer key
        // from it; DataKeys is indexed by row on the current page.
        View_showCustomer.SelectedIndex = e.NewSelectedIndex;
        String ID = View_showCustomer.DataKeys[e.NewSelectedIndex][0].ToString();
        DataRow dr = DBFun.GetDataRow("SELECT 姓名,手机,地址 FROM N25Customers WHERE ID = " + ID);

        // Client-side validation for the name and phone boxes is switched on only while the popup
        // is in use.
        OpenOrCloseCustomerValidator(true);
        FillCustomerUpdatePanel(dr);

        modalPopupCustomser.Show();
    }

    private void FillCustomerUpdatePanel(DataRow row)
    {
        Update_Txt_CName.Text = row[0].ToString();
        Update_Txt_Phone.Text = row[1].ToString();
        update_Txt_adress.Text = row[2].ToString();
    }

    protected void Update_btn_submit_Click(object sender, EventArgs e)
    {
        modalPopupCustomser.Hide();
        // values holds name, phone and address in that order for SqlString.UpdateCustomer.
        string[] values = new string[3];

        String id = View_showCustomer.DataKeys[View_showCustomer.SelectedIndex][0].ToString();

        string CName = Update_Txt_CName.Text;
        string CPhone = Update_Txt_Phone.Text;
        string Cadress = update_Txt_adress.Text;
        values[0] = CName;
        values[1] = CPhone;
        values[2] = Cadress;
        bool ResultBool = DBFun.ExecuteUpdate(SqlString.UpdateCustomer(values, id));

        // Client validation is switched off again after saving, and the list is rebound before the
        // popup boxes are blanked.
        OpenOrCloseCustomerValidator(false);
        UpdateTishie(ResultBool, "更新");
        bindUpdateData();
        ClearCustomerUpdatePanel();
    }

    private void ClearCustomerUpdatePanel()
    {
        Update_Txt_CName.Text = "";
        Update_Txt_Phone.Text = "";
        update_Txt_adress.Text = "";
    }

    private void OpenOrCloseCustomerValidator(bool isOpen)
    {
        Update_V_CName.EnableClientScript = isOpen;
        Update_V_CPhone.EnableClientScript = isOpen;
    }

    protected void View_showCustomer_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        String id = View_showCustomer.DataKeys[e.RowIndex][0].ToString();
        // Soft delete: 状态 becomes 0, and since both queries require 状态 = 1 the row drops out of
        // the rebound list.
        bool ResultBool = DBFun.ExecuteUpdate("Update N25Customers set 状态=0 where ID = " + id);
        UpdateTishie(ResultBool, "删除");
        bindUpdateData();
    }


    /// <summary>
    /// The label turns red on failure; tishi supplies the action word, so "更新" gives "更新成功" or
    /// "未知错误更新失败".
    /// </summary>
    public void UpdateTishie(bool b,string tishi)
    {
        if (b == true)
        {
            txt_tishi.ForeColor = System.Drawing.Color.Empty;
            txt_tishi.Text = tishi +"成功";
        }
        else
        {
            txt_tishi.ForeColor = System.Drawing.Color.Red;
            txt_tishi.Text = "未知错误"+tishi+"失败";
        }
    }
    protected void View_showCustomer_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Paging rebinds from the stored query so the current filter survives page changes.
        View_showCustomer.PageIndex = e.NewPageIndex;
        bindUpdateData();
    }
    protected void update_btn_Cancel_Click(object sender, EventArgs e)
    {
        modalPopupCustomser.Hide();
    }
}
