/*
 * Manages a library's racks, shelves and positions across three popups and a clickable rack map.
 * Each popup follows the same path: open it with a lookup that stores the parent's id in
 * ViewState, press Go to build numbered rows with EntryRows (merging stored rows and marking them
 * saved), then save, update or delete. Those actions serialize the grid rows to JSON on
 * ObjLibModRDetEntry and send them to ObjLibMod_RackDetEntry_IMP. ShowAfterSave then rebuilds the
 * popup grid, redraws the map if it is open, and shows the alert. The map is a DataTable with one
 * row per rack, built by RackMasterTable. Its cells post back a clicked cell index, which opens
 * the shelf or the position popup.
 */
using System;
using System.Data;
using System.Web;
using System.Net.Mail;
using System.Web.UI;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Web.Script.Serialization;

using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using DBHandlerDLL;
using System.Data.OleDb;

public partial class LibraryMod_LibraryRackAllocation : System.Web.UI.Page
{
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // Appending "" turns a missing session entry into an empty string instead of a null. The
        // master page can be changed only in PreInit, before the page applies it.
        MasterPageFile = Session["MasterPage"] + "";
        // Mono's partial rendering names nested update panels that it does not send, which the
        // browser then cannot find; so the page posts back whole.
        if (Master != null)
            ScriptManager1.EnablePartialRendering = false;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // No user in the session means the login has expired, so the request goes back to the
        // login page.
        if (Session["UserName"] == null)
        {
            Response.Redirect("~/Login.aspx");
        }
        // Runs on every request, postbacks included, so the master's menu, logout and logo clicks
        // reach this page's handlers each time.
        BindMasterControls();
        if (Page.IsPostBack == false)
        {
            string QryPages = "";
            string BranchCode = Session["Branch_Code"].ToString();
            DataSet DSPages = null;
            DAL dalPages = new DAL();
            string username = Session["UserName"].ToString();
            // The page name is the last URL segment, upper-cased and with quotes doubled. For
            // example, "/LibMaster/LibraryMod_LibraryRackAllocation.aspx" gives
            // "LIBRARYMOD_LIBRARYRACKALLOCATION.ASPX". Rows[0] below requires a matching row.
            QryPages = "select ModuleName,PageID,PageName from Acc_module where UPPER(PageName)='" + Request.Url.AbsolutePath.Substring(Request.Url.AbsolutePath.LastIndexOf('/') + 1).ToUpper().Replace("'", "''") + "'";
            DSPages = dalPages.FillDataSet(CommandType.Text, QryPages);

            DataSet DSModules = new DataSet();
            DBHandler dbhUsers = new DBHandler();
            string strModule = DSPages.Tables[0].Rows[0]["ModuleName"].ToString();
            string strModuleQry = "Select * from acc_Users Where Upper(UserName)='" + username.Trim().ToUpper().Replace("'", "''") + "'";
            DSModules = dbhUsers.GetDataset(strModuleQry);

            // Menu1 is hidden whenever the page's module is "Library", whether or not a row for
            // the user was found.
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
            PagePartialLoadSingleEntry();
            // Colleges are bound first because BindLibrary reads ddl_collegename.SelectedValue,
            // which is the first college after this bind.
            BindCollege();
            BindLibrary(ddlLibrary);
        }

    }

    protected void LnkLogout_Click(object Sender, EventArgs e)
    {
        // Clearing the session also makes Page_Load send any later request on this page back to
        // the login page.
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
        // Each of the first four menu items redirects to its own page; item 3 reloads this page.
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
        // Positions can be added only to a shelf that is saved.
        if (e.Row.RowType == DataControlRowType.DataRow)
            e.Row.FindControl("btn_AddPos").Visible = Convert.ToBoolean(DataBinder.Eval(e.Row.DataItem, "Saved"));
    }
    protected void BtnShlfSave_Click(object sender, ImageClickEventArgs e)
    {
        List<object> Shelves = new List<object>();

        // Reads every row on the grid's shown page, ticked or not, and sends them all for saving.
        if (GrdShelfEntry.Rows.Count != 0)
        {
            for (int j = 0; j < GrdShelfEntry.Rows.Count; j++)
            {
                string CellNo = ((TextBox)(GrdShelfEntry.Rows[j].FindControl("txt_GrdShlfNo"))).Text;
                string MaxCapacity = ((TextBox)(GrdShelfEntry.Rows[j].FindControl("txt_GrdShlfMaxCap"))).Text;
                string NoOfPosition = ((TextBox)(GrdShelfEntry.Rows[j].FindControl("txt_GrdNoOfPosinShlf"))).Text;
                string AvailableCopy = ((Label)(GrdShelfEntry.Rows[j].FindControl("lbl_AvailableCopy"))).Text;
                // For example, a row "S1" with capacity "50" and positions "5" serializes as
                // {"ShelfNo":"S1","MaxCapacity":50,"NoOfPositions":5}. Blank or non-numeric
                // numbers go as 0 through ToNumber.
                Shelves.Add(new { ShelfNo = CellNo.Trim(), MaxCapacity = ToNumber(MaxCapacity), NoOfPositions = ToNumber(NoOfPosition) });
            }
        }
        ObjLibModRDetEntry.ShelfAddEntry = new JavaScriptSerializer().Serialize(Shelves);
        SaveShelves("ShelfSaveAdd", "Saved successfully");
    }
    protected void imagebtnPospopclose_Click(object sender, ImageClickEventArgs e)
    {
        lblvalidation1.Visible = false;
        DivPosEntry.Visible = false;
    }
    protected void btn_AddPos_click(object sender, EventArgs e)
    {
        // The button's NamingContainer is the GridViewRow it was built in. The rack id comes from
        // ViewState, set by OpenShelfEntry or GrdRackMaster_SelectedIndexChanged.
        GridViewRow Row = (GridViewRow)((Control)sender).NamingContainer;
        OpenPositionEntry(Convert.ToInt32(ViewState["RackId"]), ((TextBox)Row.FindControl("txt_GrdShlfNo")).Text.Trim());
    }
    protected void GrdShelfEntry_select(object Sender, EventArgs e)
    {
    }

    protected void BtnShlfDel_Click(object sender, ImageClickEventArgs e)
    {
        // This only asks for confirmation; btn_DeleteShelfYes_Click sends the delete.
        if (TickedShelves().Count == 0)
            ShowAlert("Please select the shelves to delete");
        else
            SureDivDeleteShelf.Visible = true;
    }
    protected void BtnShlfUpdate_Click(object sender, ImageClickEventArgs e)
    {
        // Only ticked rows are sent. With nothing ticked, the alert is shown and nothing is
        // written.
        List<object> Shelves = TickedShelves();
        if (Shelves.Count == 0)
        {
            ShowAlert("Please select the shelves to update");
            return;
        }
        ObjLibModRDetEntry.ShelfAddUpdate = new JavaScriptSerializer().Serialize(Shelves);
        SaveShelves("ShelfSaveAdd", "Updated successfully");
        Txt_PosShlfNo.Text="";
        Txt_NOPShlf.Text="";
        Txt_PosShlfSMC.Text="";

    }
    protected void BtnShlfCancel_Click(object sender, ImageClickEventArgs e)
    {

    }

    protected void btnMsgBoxErDel_Click(object sender, EventArgs e)
    {
    }
    protected void GrdShelfEntry_RowDeleting(object sender, GridViewRowEventArgs e)
    {
        ModalPopupExtenderMsgBox7.Show();
    }
    protected void btnMsgBoxErDel_click(object sender, EventArgs e)
    {
       
    }

    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        Txt_PosShlfNo.Text = "";
        // The position count starts at "0", so BtnPosGo_Click rejects the form until a count is
        // entered.
        Txt_NOPShlf.Text = "0";
        Txt_PosShlfSMC.Text = "";
    }
    protected void txt_GrdNoOfPosinShlf_Changed(object sender, EventArgs e)
    {
        TextChanged(sender, e);
    }
    protected void TextChanged(object sender, EventArgs e)
    {
    }
    protected void btnMsgBoxSyesclick_Click(object sender, EventArgs e)
    {
        Update();
        MessageBox1.Visible = false;
    }
    protected void Update()
    {
    }

    /// <summary>
    /// The header controls stand on the master page: bind the page's fields to them and attach
    /// their handlers; the hidden fields join the page's form.
    /// </summary>
    private void BindMasterControls()
    {
        // FindControl returns null when the master lacks a control, and attaching a handler to
        // that null throws. The master must therefore contain Menu0, LnkLogout and
        // imgbtnSchoolLogo.
        Menu1 = (Menu)Master.FindControl("Menu1");
        Menu0 = (Menu)Master.FindControl("Menu0");
        LnkLogout = (LinkButton)Master.FindControl("LnkLogout");
        imgbtnSchoolLogo = (ImageButton)Master.FindControl("imgbtnSchoolLogo");
        Menu0.MenuItemClick += Menu0_click;
        LnkLogout.Click += LnkLogout_Click;
        imgbtnSchoolLogo.Click += imgbtnSchoolLogo_Click;
        // The hidden fields are created anew with fixed IDs on every request, since this method
        // runs on postbacks too.
        hidWebServiceNameSingleEntry = new HiddenField { ID = "hidWebServiceNameSingleEntry" };
        hidOUserName = new HiddenField { ID = "hidOUserName" };
        Form.Controls.Add(hidWebServiceNameSingleEntry);
        Form.Controls.Add(hidOUserName);
    }

    DAL dal = new DAL();
    DataTable DataTableGlobal;

    private DataTable Query(string Sql, string[] ParaNames, params object[] Values)
    {
        // ParaNames and Values pair up by position, and only the first table of the result is
        // used.
        return dal.FillDataSet(Sql, ParaNames, Values).Tables[0];
    }

    private static int ToNumber(string Text)
    {
        int Number;
        // Trims, then parses. For example, " 12 " gives 12, while "", "abc" or a number beyond the
        // int range give 0, which the Go handlers treat as missing input.
        return int.TryParse(Text.Trim(), out Number) ? Number : 0;
    }

    private void ShowAlert(string Message)
    {
        lbl_alert.Text = Message;
        // The alert box stays open until btn_errorclose_Click hides it.
        imgdiv2.Visible = true;
    }

    protected void btn_errorclose_Click(object sender, EventArgs e)
    {
        imgdiv2.Visible = false;
    }

    private void BindCollege()
    {
        ddl_collegename.DataSource = Query("select college_code, collname from collinfo order by collname", new string[0]);
        ddl_collegename.DataTextField = "collname";
        ddl_collegename.DataValueField = "college_code";
        ddl_collegename.DataBind();
    }

    /// <summary>
    /// Lists the libraries of the selected college.
    /// </summary>
    private void BindLibrary(DropDownList Libraries)
    {
        // With no college selected, ToNumber gives college code 0.
        Libraries.DataSource = Query("select lib_code, lib_name from library where college_code = @college order by lib_name",
            new[] { "college" }, ToNumber(ddl_collegename.SelectedValue));
        Libraries.DataTextField = "lib_name";
        Libraries.DataValueField = "lib_code";
        Libraries.DataBind();
    }

    protected void ddl_collegename_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        BindLibrary(ddlLibrary);
    }

    /// <summary>
    /// The map of the selected library: one row per rack, its number first and then its shelves.
    /// </summary>
    private DataTable RackMasterTable()
    {
        // An empty rack-number box makes @rack = '' true, so every rack of the library is listed.
        // The shelf query takes all shelves of the library once, and each rack's shelves are then
        // picked out in memory.
        DataTable Racks = Query("select rack_id, rack_no from rack_master where lib_code = @lib and (@rack = '' or rack_no = @rack) order by rack_id",
            new[] { "lib", "rack" }, ddlLibrary.SelectedValue, txt_RackNo.Text.Trim());
        DataTable Shelves = Query("select s.rack_id, s.shelf_no from shelf_master s join rack_master m on m.rack_id = s.rack_id where m.lib_code = @lib order by s.shelf_id",
            new[] { "lib" }, ddlLibrary.SelectedValue);
        DataTable Map = new DataTable();
        Map.Columns.Add("Rack No");
        foreach (DataRow Rack in Racks.Rows)
        {
            DataRow[] RackShelves = Shelves.Select("rack_id = " + Rack["rack_id"]);
            // The map widens to the rack with the most shelves. For example, racks with 2 and then
            // 3 shelves give columns "Rack No", "Shelf 1", "Shelf 2" and "Shelf 3". The first rack
            // leaves "Shelf 3" empty.
            while (Map.Columns.Count <= RackShelves.Length)
                Map.Columns.Add("Shelf " + Map.Columns.Count);
            DataRow Row = Map.NewRow();
            Row[0] = Rack["rack_no"];
            for (int i = 0; i < RackShelves.Length; i++)
                Row[i + 1] = RackShelves[i]["shelf_no"];
            Map.Rows.Add(Row);
        }
        return Map;
    }

    private void BindRackMaster()
    {
        DataTable Map = RackMasterTable();
        // The map and the print button appear only when at least one rack matched.
        divspread.Visible = Map.Rows.Count > 0;
        print.Visible = Map.Rows.Count > 0;
        if (Map.Rows.Count == 0)
        {
            ShowAlert("No racks found");
            return;
        }
        GrdRackMaster.DataSource = Map;
        GrdRackMaster.DataBind();
    }

    protected void btngo_Click(object sender, ImageClickEventArgs e)
    {
        // A new search restarts at the first page, because the old page index may lie beyond the
        // new result.
        GrdRackMaster.PageIndex = 0;
        BindRackMaster();
    }

    protected void GrdRackMaster_OnPageIndexChanged(object sender, GridViewPageEventArgs e)
    {
        GrdRackMaster.PageIndex = e.NewPageIndex;
        BindRackMaster();
    }

    protected void GrdRackMaster_OnRowCreated(object sender, GridViewRowEventArgs e)
    {
        // A click on a cell notes the cell's index and selects the row.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // For example, clicking cell 2 of row 3 stores "2" in SelectedGridCellIndex and posts
            // "Select$3", which the GridView turns into a row selection and
            // GrdRackMaster_SelectedIndexChanged. RowIndex counts within the shown page.
            for (int i = 0; i < e.Row.Cells.Count; i++)
                e.Row.Cells[i].Attributes["onclick"] = "document.getElementById('" + SelectedGridCellIndex.ClientID + "').value='" + i + "';"
                    + Page.ClientScript.GetPostBackEventReference(GrdRackMaster, "Select$" + e.Row.RowIndex);
        }
    }

    protected void GrdRackMaster_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The rack cell stands out from its shelves; empty shelf cells take no clicks.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Font.Bold = true;
            e.Row.Cells[0].BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            foreach (TableCell Cell in e.Row.Cells)
            {
                // RowCreated runs before RowDataBound, so this removes the click script that the
                // handler above attached to empty cells.
                if (Cell.Text == "&nbsp;")
                    Cell.Attributes.Remove("onclick");
            }
        }
    }

    protected void GrdRackMaster_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridViewRow Row = GrdRackMaster.SelectedRow;
        // A missing or non-numeric index gives 0, which is handled as a click on the rack cell.
        int CellIndex = ToNumber(SelectedGridCellIndex.Value);
        // Cell text is HTML-encoded, so it is decoded before being matched against the stored
        // number; for example, "&amp;" becomes "&".
        string RackNo = HttpUtility.HtmlDecode(Row.Cells[0].Text);
        if (CellIndex == 0)
            OpenShelfEntry(ddlLibrary.SelectedValue, RackNo);
        else if (CellIndex > 0 && CellIndex < Row.Cells.Count && Row.Cells[CellIndex].Text != "&nbsp;")
        {
            DataTable Rack = Query("select rack_id from rack_master where lib_code = @lib and rack_no = @rack", new[] { "lib", "rack" }, ddlLibrary.SelectedValue, RackNo);
            // The rack id is stored as well so that later shelf actions on the position popup,
            // such as btn_AddPos_click, find the rack.
            ViewState["RackId"] = Rack.Rows[0]["rack_id"];
            OpenPositionEntry(Convert.ToInt32(Rack.Rows[0]["rack_id"]), HttpUtility.HtmlDecode(Row.Cells[CellIndex].Text));
        }
    }

    private string RackMasterHtml()
    {
        StringBuilder Html = new StringBuilder("<table border=\"1\">");
        foreach (DataRow Row in RackMasterTable().Rows)
        {
            Html.Append("<tr>");
            foreach (object Cell in Row.ItemArray)
                Html.Append("<td>" + HttpUtility.HtmlEncode(Convert.ToString(Cell)) + "</td>");
            Html.Append("</tr>");
        }
        return Html.Append("</table>").ToString();
    }

    protected void btnExcel_Click(object sender, ImageClickEventArgs e)
    {
        string ReportName = txtexcelname.Text.Trim();
        if (ReportName == "")
        {
            lblvalidation1.Text = "Please enter your report name";
            lblvalidation1.Visible = true;
            return;
        }
        string Html = RackMasterHtml();
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        // The file name is the typed report name plus ".xls". The content is the HTML table, which
        // the content type asks the client to open as a spreadsheet.
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + ReportName + ".xls\"");
        Response.Write(Html);
        // Ending the response here keeps the page's own markup out of the downloaded file.
        Response.End();
    }

    protected void btnprintmaster_Click(object sender, ImageClickEventArgs e)
    {
        lblvalidation1.Visible = false;
        Printcontrolhed2.PrintReport(ddl_collegename.SelectedItem.Text, "Rack Master - " + ddlLibrary.SelectedItem.Text, RackMasterHtml());
    }

    /// <summary>
    /// Entry grid rows numbered Acronym + running number from Start; the rows already stored
    /// (Stored, in the same column order, keyed by the first) keep their values and count as saved.
    /// </summary>
    private static DataTable EntryRows(string[] Columns, int Count, string Acronym, int Start, DataTable Stored)
    {
        DataTable Rows = new DataTable();
        foreach (string Column in Columns)
            Rows.Columns.Add(Column);
        // Saved is typed bool, so the RowDataBound handlers can convert it directly to show or
        // hide the add button.
        Rows.Columns.Add("Saved", typeof(bool));
        for (int i = 0; i < Count; i++)
        {
            DataRow Row = Rows.NewRow();
            // For example, Acronym "R", Start 5 and Count 3 give rows "R5", "R6" and "R7".
            Row[0] = Acronym + (Start + i);
            Row["Saved"] = false;
            foreach (DataRow StoredRow in Stored.Rows)
            {
                // Matching compares the first columns as strings. When a stored row matches, its
                // remaining columns replace the row's and it counts as saved; if several stored
                // rows match, the last one wins.
                if (Convert.ToString(StoredRow[0]) != Convert.ToString(Row[0]))
                    continue;
                for (int c = 1; c < Columns.Length; c++)
                    Row[c] = StoredRow[c];
                Row["Saved"] = true;
            }
            Rows.Rows.Add(Row);
        }
        return Rows;
    }

    private static string CellText(GridViewRow Row, string Id)
    {
        // Assumes the row holds a TextBox with this ID; a missing control throws on the cast
        // result.
        return ((TextBox)Row.FindControl(Id)).Text.Trim();
    }

    private static bool Ticked(GridViewRow Row)
    {
        return ((CheckBox)Row.FindControl("selectchk")).Checked;
    }

    // ---- Add Rack popup ----

    protected void BtnAddRack_Click(object sender, ImageClickEventArgs e)
    {
        // The list is bound before its value is set, because SelectedValue can pick only an item
        // that already exists.
        BindLibrary(ddlMaster_Lib);
        ddlMaster_Lib.SelectedValue = ddlLibrary.SelectedValue;
        popwindow_RackEntry.Visible = true;
    }

    protected void imagebtnpopclose_Click(object sender, ImageClickEventArgs e)
    {
        popwindow_RackEntry.Visible = false;
    }

    protected void txtRackAcr_OnTextChanged(object sender, EventArgs e)
    {
        // Trims and upper-cases the acronym, so the row numbers built from it use that form.
        txt_RackAcr.Text = txt_RackAcr.Text.Trim().ToUpper();
    }

    protected void BtnRackEntryGo_Click(object sender, ImageClickEventArgs e)
    {
        int TotalRack = ToNumber(txt_TotalRack.Text);
        int StartNo = ToNumber(txt_RackstNo.Text);
        // For example, Total "3", Start "0" and Acronym "R" are rejected, because the start number
        // parses to 0.
        if (TotalRack == 0 || StartNo == 0 || txt_RackAcr.Text.Trim() == "")
        {
            ShowAlert("Please enter Total No Of Racks, Rack Acronym and Rack Start No");
            return;
        }
        // The fourth column is the rack's capacity minus its shelves' capacities, with coalesce
        // making it the full capacity when there are no shelves. For example, 100 less shelves of
        // 30 and 40 gives 30.
        DataTable Stored = Query("select rack_no, max_capacity, no_of_shelves, max_capacity - coalesce((select sum(s.max_capacity) from shelf_master s where s.rack_id = m.rack_id), 0) from rack_master m where lib_code = @lib",
            new[] { "lib" }, ddlMaster_Lib.SelectedValue);
        GrdRackEntry.DataSource = EntryRows(new[] { "GrdRckNo", "GrdRckMaxCap", "GrdNoOfShlfinRck", "AvailableCopy" }, TotalRack, txt_RackAcr.Text.Trim(), StartNo, Stored);
        GrdRackEntry.DataBind();
        divSpreadRack.Visible = true;
        BtnRackSave.Enabled = true;
        BtnRackUpdate.Enabled = true;
        BtnRackDelete.Enabled = true;
    }

    protected void GrdRackEntry_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Shelves can be added only to a rack that is saved.
        if (e.Row.RowType == DataControlRowType.DataRow)
            e.Row.FindControl("btn_AddShelf").Visible = Convert.ToBoolean(DataBinder.Eval(e.Row.DataItem, "Saved"));
    }

    private List<object> RackRows(bool TickedOnly)
    {
        List<object> Racks = new List<object>();
        foreach (GridViewRow Row in GrdRackEntry.Rows)
        {
            // With TickedOnly false, every row on the shown page is taken; with it true, only rows
            // whose checkbox is set.
            if (!TickedOnly || Ticked(Row))
                Racks.Add(new { LibCode = ddlMaster_Lib.SelectedValue, RackNo = CellText(Row, "txt_GrdRckNo"), MaxCapacity = ToNumber(CellText(Row, "txt_GrdRckMaxCap")), NoOfShelves = ToNumber(CellText(Row, "txt_GrdNoOfShlfinRck")) });
        }
        return Racks;
    }

    /// <summary>
    /// After a write: the popup's grid is generated again (Regenerate), the rack map shown again
    /// when it is open, and the alert box says what happened.
    /// </summary>
    private void ShowAfterSave(ImageClickEventHandler Regenerate, string Message)
    {
        // The Go handlers ignore sender and e, so passing nulls works; they re-read the stored
        // rows so Saved flags and AvailableCopy are refreshed. ShowAlert runs last, so its message
        // replaces any alert the Go handler raised.
        Regenerate(null, null);
        // The rack map is redrawn only when it is already showing, so a save does not open it.
        if (divspread.Visible)
            BindRackMaster();
        ShowAlert(Message);
    }

    /// <summary>
    /// The first cells of the rows the routine answered, e.g. the racks it did not delete.
    /// </summary>
    private string AnsweredRows()
    {
        // Reads the table from the last call to SendRacks or SendShelves. For example, kept racks
        // "R1" and "R3" give "R1, R3".
        return string.Join(", ", DataTableGlobal.AsEnumerable().Select(Row => Row[0]));
    }

    /// <summary>
    /// Sends the rack rows set on the entity under Conditiontype; true when the routine answered rows.
    /// </summary>
    private bool SendRacks(string Conditiontype)
    {
        // The caller sets the row JSON (RackEntry, RackAddUpdate or RackDelete) on the same entity
        // before this call, and the routine receives it along with these values.
        ObjLibModRDetEntry.Conditiontype = Conditiontype;
        ObjLibModRDetEntry.UpdatedBy = Convert.ToInt32(Session["UserName"]);
        return ObjLibMod_RackDetEntry_IMP.LibraryRackSaveUpdateDelete(ObjLibModRDetEntry, out DataTableGlobal);
    }

    private void SaveRacks(string Conditiontype, string Done)
    {
        ShowAfterSave(BtnRackEntryGo_Click, SendRacks(Conditiontype) ? Done : "Not saved");
    }

    protected void BtnRackSave_Click(object sender, ImageClickEventArgs e)
    {
        ObjLibModRDetEntry.RackEntry = new JavaScriptSerializer().Serialize(RackRows(false));
        SaveRacks("RackSaveAdd", "Saved successfully");
    }

    protected void BtnRackUpdate_Click(object sender, ImageClickEventArgs e)
    {
        List<object> Racks = RackRows(true);
        if (Racks.Count == 0)
        {
            ShowAlert("Please select the racks to update");
            return;
        }
        ObjLibModRDetEntry.RackAddUpdate = new JavaScriptSerializer().Serialize(Racks);
        SaveRacks("RackUpdate", "Updated successfully");
    }

    protected void BtnRackDelete_Click(object sender, ImageClickEventArgs e)
    {
        if (RackRows(true).Count == 0)
            ShowAlert("Please select the racks to delete");
        else
            SureDivDeleteRack.Visible = true;
    }

    protected void btn_DeleteRackYes_Click(object sender, EventArgs e)
    {
        SureDivDeleteRack.Visible = false;
        // The JSON holds only the ticked rows of the shown page, taken again at the moment of
        // confirmation.
        ObjLibModRDetEntry.RackDelete = new JavaScriptSerializer().Serialize(RackRows(true));
        // The routine answers the racks it kept because they still have shelves.
        ShowAfterSave(BtnRackEntryGo_Click, SendRacks("RackDel") ? "Rack " + AnsweredRows() + " cannot be deleted: it has shelves" : "Deleted successfully");
    }

    protected void btn_DeleteRackNo_Click(object sender, EventArgs e)
    {
        SureDivDeleteRack.Visible = false;
    }

    // ---- Shelf popup ----

    protected void btn_AddShelf_click(object sender, EventArgs e)
    {
        GridViewRow Row = (GridViewRow)((Control)sender).NamingContainer;
        // Uses the rack popup's library, which may differ from the map's library selected in
        // ddlLibrary.
        OpenShelfEntry(ddlMaster_Lib.SelectedValue, CellText(Row, "txt_GrdRckNo"));
    }

    private void OpenShelfEntry(string LibCode, string RackNo)
    {
        DataTable Rack = Query("select rack_id, rack_no, max_capacity, no_of_shelves from rack_master where lib_code = @lib and rack_no = @rack",
            new[] { "lib", "rack" }, LibCode, RackNo);
        // Rows[0] requires that the rack exists in that library. The stored id drives
        // BtnShlfGo_Click, SendShelves and btn_AddPos_click.
        ViewState["RackId"] = Rack.Rows[0]["rack_id"];
        txt_ShlfRackNo.Text = Convert.ToString(Rack.Rows[0]["rack_no"]);
        txt_ShlfRackMax.Text = Convert.ToString(Rack.Rows[0]["max_capacity"]);
        txt_NORinShlf.Text = Convert.ToString(Rack.Rows[0]["no_of_shelves"]);
        // The shelf grid stays hidden until Go is pressed for this rack, so rows from another rack
        // are never shown.
        divShelfSpread.Visible = false;
        DivShelfEntry.Visible = true;
    }

    protected void imagebtnShlfpopclose_Click(object sender, ImageClickEventArgs e)
    {
        DivShelfEntry.Visible = false;
    }

    protected void txt_ShlfAcr_OnTextChanged(object sender, EventArgs e)
    {
        txt_ShlfAcr.Text = txt_ShlfAcr.Text.Trim().ToUpper();
    }

    protected void BtnShlfGo_Click(object sender, ImageClickEventArgs e)
    {
        // The count is prefilled from the rack's no_of_shelves by OpenShelfEntry, and the user may
        // change it before pressing Go.
        int NoOfShelves = ToNumber(txt_NORinShlf.Text);
        int StartNo = ToNumber(txt_ShlfStNo.Text);
        if (NoOfShelves == 0 || StartNo == 0 || txt_ShlfAcr.Text.Trim() == "")
        {
            ShowAlert("Please enter No. Of Shelves In Rack, Shelf Acronym and Shelf Start Number");
            return;
        }
        // The fourth column is the shelf's capacity minus the summed capacity of its positions.
        // For example, 50 less positions of 10 and 15 gives 25; a shelf with no positions gives
        // its full capacity.
        DataTable Stored = Query("select shelf_no, max_capacity, no_of_positions, max_capacity - coalesce((select sum(p.max_capacity) from position_master p where p.shelf_id = s.shelf_id), 0) from shelf_master s where rack_id = @rack",
            new[] { "rack" }, Convert.ToInt32(ViewState["RackId"]));
        GrdShelfEntry.DataSource = EntryRows(new[] { "GrdShlfNo", "GrdShlfMaxCap", "GrdNoOfPosinShlf", "AvailableCopy" }, NoOfShelves, txt_ShlfAcr.Text.Trim(), StartNo, Stored);
        GrdShelfEntry.DataBind();
        divShelfSpread.Visible = true;
        BtnShlfSave.Enabled = true;
        BtnShlfUpdate.Enabled = true;
        BtnShlfDel.Enabled = true;
    }

    private List<object> TickedShelves()
    {
        List<object> Shelves = new List<object>();
        foreach (GridViewRow Row in GrdShelfEntry.Rows)
        {
            // Unlike BtnShlfSave_Click, only ticked rows are collected, in the same JSON shape.
            if (Ticked(Row))
                Shelves.Add(new { ShelfNo = CellText(Row, "txt_GrdShlfNo"), MaxCapacity = ToNumber(CellText(Row, "txt_GrdShlfMaxCap")), NoOfPositions = ToNumber(CellText(Row, "txt_GrdNoOfPosinShlf")) });
        }
        return Shelves;
    }

    /// <summary>
    /// Sends the shelf rows set on the entity for the open rack; true when the routine answered rows.
    /// </summary>
    private bool SendShelves(string Conditiontype)
    {
        ObjLibModRDetEntry.Conditiontype = Conditiontype;
        // Convert.ToInt32 of a missing ViewState entry gives 0.
        ObjLibModRDetEntry.RackId = Convert.ToInt32(ViewState["RackId"]);
        ObjLibModRDetEntry.UpdatedBy = Convert.ToInt32(Session["UserName"]);
        return ObjLibMod_RackDetEntry_IMP.LibraryRackSaveUpdateToShelf(ObjLibModRDetEntry, out DataTableGlobal);
    }

    private void SaveShelves(string Conditiontype, string Done)
    {
        // The shelf Go handler rebuilds the grid, so the Saved flags show which rows were stored.
        ShowAfterSave(BtnShlfGo_Click, SendShelves(Conditiontype) ? Done : "Not saved");
    }

    protected void btn_DeleteShelfYes_Click(object sender, EventArgs e)
    {
        SureDivDeleteShelf.Visible = false;
        ObjLibModRDetEntry.ShelfDelete = new JavaScriptSerializer().Serialize(TickedShelves());
        // The routine answers the shelves it kept because they still have positions.
        ShowAfterSave(BtnShlfGo_Click, SendShelves("ShelfDel") ? "Shelf " + AnsweredRows() + " cannot be deleted: it has positions" : "Deleted successfully");
    }

    protected void btn_DeleteShelfNo_Click(object sender, EventArgs e)
    {
        SureDivDeleteShelf.Visible = false;
    }

    // ---- Position popup ----

    private void OpenPositionEntry(int RackId, string ShelfNo)
    {
        DataTable Shelf = Query("select shelf_id, shelf_no, max_capacity, no_of_positions from shelf_master where rack_id = @rack and shelf_no = @shelf",
            new[] { "rack", "shelf" }, RackId, ShelfNo);
        // Rows[0] requires the shelf to exist under the rack. The stored id is read by
        // StoredPositions and SavePositions.
        ViewState["ShelfId"] = Shelf.Rows[0]["shelf_id"];
        Txt_PosShlfNo.Text = Convert.ToString(Shelf.Rows[0]["shelf_no"]);
        Txt_PosShlfSMC.Text = Convert.ToString(Shelf.Rows[0]["max_capacity"]);
        Txt_NOPShlf.Text = Convert.ToString(Shelf.Rows[0]["no_of_positions"]);
        divSpreadPos.Visible = false;
        DivPosEntry.Visible = true;
    }

    protected void txt_PosAcr_OnTextChanged(object sender, EventArgs e)
    {
        txt_PosAcr.Text = txt_PosAcr.Text.Trim().ToUpper();
    }

    private DataTable StoredPositions()
    {
        // The third column repeats max_capacity, so a position's AvailableCopy shows its own
        // capacity.
        return Query("select position_no, max_capacity, max_capacity from position_master where shelf_id = @shelf",
            new[] { "shelf" }, Convert.ToInt32(ViewState["ShelfId"]));
    }

    protected void BtnPosGo_Click(object sender, ImageClickEventArgs e)
    {
        int NoOfPositions = ToNumber(Txt_NOPShlf.Text);
        int StartNo = ToNumber(txt_PosStNo.Text);
        if (NoOfPositions == 0 || StartNo == 0 || txt_PosAcr.Text.Trim() == "")
        {
            ShowAlert("Please enter No. Of Position In Shelf, Position Acronym and Position Start Number");
            return;
        }
        DataTable Stored = StoredPositions();
        GrdPosEntry.DataSource = EntryRows(new[] { "GrdPosNo", "GrdPosMaxCap", "AvailableCopy" }, NoOfPositions, txt_PosAcr.Text.Trim(), StartNo, Stored);
        GrdPosEntry.DataBind();
        divSpreadPos.Visible = true;
        BtnPosSave.Enabled = true;
        BtnPosDel.Enabled = true;
        // Update is offered only when stored positions exist, since PositionRows(true) finds
        // changes only among stored ones.
        BtnPosUpdate.Enabled = Stored.Rows.Count > 0;
    }

    /// <summary>
    /// The grid's positions; ChangedOnly keeps the stored ones whose max capacity was changed.
    /// </summary>
    private List<object> PositionRows(bool ChangedOnly)
    {
        DataTable Stored = StoredPositions();
        List<object> Positions = new List<object>();
        foreach (GridViewRow Row in GrdPosEntry.Rows)
        {
            string PositionNo = CellText(Row, "txt_GrdPosNo");
            int MaxCapacity = ToNumber(CellText(Row, "txt_GrdPosMaxCap"));
            // For example, stored P1 with capacity 20 and grid P1 with 25 counts as changed. A
            // grid row "P2" with no stored row never counts as changed.
            bool Changed = Stored.AsEnumerable().Any(StoredRow => Convert.ToString(StoredRow[0]) == PositionNo && Convert.ToInt32(StoredRow[1]) != MaxCapacity);
            if (!ChangedOnly || Changed)
                Positions.Add(new { PositionNo = PositionNo, MaxCapacity = MaxCapacity });
        }
        return Positions;
    }

    private void SavePositions(string Conditiontype, List<object> Positions, string Done)
    {
        ObjLibModRDetEntry.Conditiontype = Conditiontype;
        // The shelf id travels as a string in LibraryShelf.
        ObjLibModRDetEntry.LibraryShelf = Convert.ToString(ViewState["ShelfId"]);
        ObjLibModRDetEntry.Position = new JavaScriptSerializer().Serialize(Positions);
        ObjLibModRDetEntry.UpdatedBy = Convert.ToInt32(Session["UserName"]);
        ObjLibMod_RackDetEntry_IMP.LibraryRackSaveUpdateDelete(ObjLibModRDetEntry, out DataTableGlobal);
        ShowAfterSave(BtnPosGo_Click, Done);
    }

    protected void BtnPosSave_Click(object sender, ImageClickEventArgs e)
    {
        SavePositions("PositionAdd", PositionRows(false), "Saved successfully");
    }

    protected void BtnPosUpdate_Click(object sender, ImageClickEventArgs e)
    {
        List<object> Positions = PositionRows(true);
        if (Positions.Count == 0)
            ShowAlert("No position was changed");
        else
            SavePositions("PositionAdd", Positions, "Updated successfully");
    }

    protected void BtnPosDel_Click(object sender, ImageClickEventArgs e)
    {
        // No tick check is made here; the confirmation handler sends every row of the shown page.
        SureDivDeletePosition.Visible = true;
    }

    protected void btn_DeletePosYes_Click(object sender, EventArgs e)
    {
        SureDivDeletePosition.Visible = false;
        // PositionRows(false) sends all grid rows of the shown page under PositionDel.
        SavePositions("PositionDel", PositionRows(false), "Deleted successfully");
    }

    protected void btn_DeletePosNo_Click(object sender, EventArgs e)
    {
        SureDivDeletePosition.Visible = false;
    }
}
