using System;
using System.Data;
using System.Web;
using System.Net.Mail;
using System.Web.UI;
using System.Linq;

using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using ClsStudent;
using DBHandlerDLL;
using System.Data.OleDb;

public partial class LibraryMod_LibraryRackAllocation : System.Web.UI.Page
{
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The master page is chosen per session before controls are built; a missing session value
        // yields an empty MasterPageFile.
        MasterPageFile = Session["MasterPage"] + "";
       
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserName"] == null)
        {
            // Redirect ends the response, so the lookups below run only for a logged-in session.
            Response.Redirect("~/Login.aspx");
        }
        if (Page.IsPostBack == false)
        {
            string QryPages = "";
            // Assumes Branch_Code is set in session whenever UserName is; a missing value throws
            // on ToString.
            string BranchCode = Session["Branch_Code"].ToString();
            DataSet ds9 = null;
            DAL dl11 = new DAL();
            string username = Session["UserName"].ToString();
            // Only the last segment of the request path is matched, upper-cased, against
            // Acc_module.PageName, and quotes are doubled so a page name containing an apostrophe
            // stays inside the SQL literal.
            QryPages = "select ModuleName,PageID,PageName from Acc_module where UPPER(PageName)='" + Request.Url.AbsolutePath.Substring(Request.Url.AbsolutePath.LastIndexOf('/') + 1).ToUpper().Replace("'", "''") + "'";
            ds9 = dl11.FillDataSet(CommandType.Text, QryPages);

            DataSet DSModules = new DataSet();
            DBHandler dbh8 = new DBHandler();
            // Throws if no Acc_module row matches this page name, so every deployed copy of this
            // page must have a module entry.
            string strModule = ds9.Tables[0].Rows[0]["ModuleName"].ToString();
            string strModuleQry = "Select * from acc_Users Where Upper(UserName)='" + username.Trim().ToUpper().Replace("'", "''") + "'";
            DSModules = dbh8.GetDataset(strModuleQry);

            // Both branches hide Menu1 for the Library module, so whether the user exists in
            // acc_Users does not change the outcome here.
            if (DSModules.Tables.Count > 0 && DSModules.Tables[0].Rows.Count > 0)
            {
                if (strModule.Equals("Library"))
                    Menu1.Visible = false;

            }
            else
            {
                if (strModule.Equals("Library"))
                    Menu1.Visible = false;
            }
        }

    }

    protected void LnkLogout_Click(object Sender, EventArgs e)
    {
        // Session is cleared before redirecting so the login check above fails on the next
        // request.
        Session.Clear();
        Response.Redirect("~/Login.aspx");
    }
    protected void imgbtnSchoolLogo_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("~/Default.aspx");
    }
    DBHandler dbh = new DBHandler();

    protected void Button2_click(object sender, EventArgs e)
    {
    }
    DataSet ds = new DataSet();
    string strsql;
    public void GetShelfNo()
    {

    }
    public void InsertUpdateFunction()
    {
    }
    public void InserMaxAccessionNumber()
    {
    }

    public void BtnAvailabilityCheck()
    {
    }
    protected void Btneditok_Click(object sender, EventArgs e)
    {
    }
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
    }


    protected void Txtshelfnofill_TextChanged(object sender, EventArgs e)
    {

    }
    protected void btn_GO_Click(object sender, EventArgs e)
    {
    }
    protected void Menu0_click(Object sender, MenuEventArgs e)
    {
        // Each menu item maps by position to a master screen, so reordering Menu0 items changes
        // where each one leads.
        if (Menu0.Items[0].Selected == true)
        {
            Response.Redirect("~/LibMaster/LibraryMod_LibMasterMainPage.aspx");

        }
        if (Menu0.Items[1].Selected == true)
        {
            Response.Redirect("~/LibMaster/LibraryMod_CourseCrBookList.aspx");

        }
        if (Menu0.Items[2].Selected == true)
        {
            Response.Redirect("~/LibMaster/LibraryMod_GroupList.aspx");

        }
        if (Menu0.Items[3].Selected == true)
        {
            Response.Redirect("~/LibMaster/LibraryMod_LibraryRackAllocation.aspx");

        }
    }
    protected void GrdShelfEntry_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    protected void BtnShlfSave_Click(object sender, ImageClickEventArgs e)
    {
        int j;

        if (Grdshelf.Rows.Count != 0)
        {
            for (j = 0; j < Grdshelf.Rows.Count; j++)
            {
                // Each cast relies on the row template holding these control IDs; renaming one in
                // the grid template makes FindControl return null here.
                string CellNo = ((TextBox)(Grdshelf.Rows[j].FindControl("txt_GrdShlfNo"))).Text;
                string MaxCapacity = ((TextBox)(Grdshelf.Rows[j].FindControl("txt_GrdShlfMaxCap"))).Text;
                string NoOfPosition = ((TextBox)(Grdshelf.Rows[j].FindControl("txt_GrdNoOfPosinShlf"))).Text;
                string AvailableCopy = ((Label)(Grdshelf.Rows[j].FindControl("lbl_AvailableCopy"))).Text;
            }
        }
    }
    protected void imagebtnPospopclose_Click(object sender, ImageClickEventArgs e)
    {
        lbl_Error.Visible = false;
    }
    protected void btn_AddPos_click(object sender, EventArgs e)
    {
    }
    protected void GrdShelfEntry_select(object Sender, EventArgs e)
    {
    }

    protected void BtnShlfDel_Click(object sender, ImageClickEventArgs e)
    {

    }
    protected void BtnShlfUpdate_Click(object sender, ImageClickEventArgs e)
    {
        TxtShlfNo.Text="";
        TxtNoPositions.Text="";
        TxtMaxCapacity.Text="";

    }
    protected void BtnShlfCancel_Click(object sender, ImageClickEventArgs e)
    {

    }

    protected void btnMsgBoxErDel_Click(object sender, EventArgs e)
    {
    }
    protected void GrdShelfEntry_RowDeleting(object sender, GridViewRowEventArgs e)
    {
        // Row deletion only opens the confirmation popup; nothing is removed until it is answered.
        ModalPopupExtenderMsgBox7.Show(); ;
    }
    protected void btnMsgBoxErDel_click(object sender, EventArgs e)
    {
       
    }

    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        TxtShlfNo.Text = "";
        // A new shelf starts with zero positions while shelf number and capacity are left blank
        // for entry.
        TxtNoPositions.Text = "0";
        TxtMaxCapacity.Text = "";
    }
    protected void txt_GrdNoOfPosinShlf_Changed(object sender, EventArgs e)
    {
        // Grid position edits share one handler with any other text changes.
        TextChanged(sender, e);
    }
    protected void TextChanged(object sender, EventArgs e)
    {
    }
    protected void btnMsgBoxSyesclick_Click(object sender, EventArgs e)
    {
        Update();
        MessageBox1.Visible = false;
        MessageBox1.Visible = false;
    }
    protected void Update()
    {
    }
}
