/*
 * Handles the rack entry form. Each action button passes a status string to GoClicks. GoClicks
 * copies the form into the shared entity, checks for an existing rack through the single-entry
 * query, then saves or deletes through LibraryRackSaveUpdateDelete and reports the outcome through
 * DataTypeClsMaster. After a success it clears the form and runs the refresh path, which resets
 * the entity to the FillGrid status and reloads the form from the first returned row. The entity
 * and DataTableGlobal are page fields, so each call in a request overwrites what the previous call
 * left.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class LibraryRackAllocation : System.Web.UI.Page
{
    LibraryMod_Rack_IMP ObjLibMod_RackDetEntry_IMP = new LibraryMod_Rack_IMP();
    EntityLibraryMod_RackDetailEntry ObjLibModRDetEntry = new EntityLibraryMod_RackDetailEntry();
    EntityMessage ObjMsgEntity = new EntityMessage();
    /// <summary>
    /// Receives the table from the latest database call; every call overwrites it, and the fill
    /// methods read its first row.
    /// </summary>
    DataTable DataTableGlobal;
  
    /// <summary>
    /// PagePartialLoad runs only on the first request. On postbacks the entity is a new object and
    /// takes its status from whichever handler runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            PagePartialLoad();
        }
    }
    /// <summary>
    /// A true result must come with at least one row, because Rows[0] is read without a check. The
    /// RackPosition, RackType and RackCategory values must match items in their lists for
    /// SelectedValue to accept them.
    /// </summary>
    protected void FillGridRackEntry()
    {
        if (ObjLibMod_RackDetEntry_IMP.LibraryFillGridRack(ObjLibModRDetEntry, out DataTableGlobal))
        {
            txtlibraryrack.Text = DataTableGlobal.Rows[0]["LibraryRackId"].ToString();
            txtLibShelf.Text = DataTableGlobal.Rows[0]["NoOfShelf"].ToString();
            ddlPosition.SelectedValue = DataTableGlobal.Rows[0]["RackPosition"].ToString();
            ddlRackType.SelectedValue = DataTableGlobal.Rows[0]["RackType"].ToString();
            ddlRackCategory.SelectedValue = DataTableGlobal.Rows[0]["RackCategory"].ToString();
            txtRemark.Text = DataTableGlobal.Rows[0]["RackRemark"].ToString();
        }
    }
    /// <summary>
    /// Same as FillGridRackEntry but through the seven-parameter query, and it leaves the remark
    /// box untouched.
    /// </summary>
    protected void FillGridRackEntrySingleEntry()
    {
        if (ObjLibMod_RackDetEntry_IMP.LibraryFillGridRackSingleEntry(ObjLibModRDetEntry, out DataTableGlobal))
        {
            txtlibraryrack.Text = DataTableGlobal.Rows[0]["LibraryRackId"].ToString();
            txtLibShelf.Text = DataTableGlobal.Rows[0]["NoOfShelf"].ToString();
            ddlPosition.SelectedValue = DataTableGlobal.Rows[0]["RackPosition"].ToString();
            ddlRackType.SelectedValue = DataTableGlobal.Rows[0]["RackType"].ToString();
            ddlRackCategory.SelectedValue = DataTableGlobal.Rows[0]["RackCategory"].ToString();
        }
    }

    /// <summary>
    /// Sets the status and RackId 0 but keeps any rack, shelf and other values the entity already
    /// holds.
    /// </summary>
    private void PagePartialLoad()
    {
        ObjLibModRDetEntry.Conditiontype = "FillGrid";
        ObjLibModRDetEntry.RackId = 0;
    }
    /// <summary>
    /// Fills the form from the stored racks, through the FillGrid load PagePartialLoad prepares.
    /// </summary>
    protected void BtnRefresh_Click(object sender, EventArgs e)
    {
        // After a save or delete, GoClicks reaches this with its own status still in the entity,
        // so resetting it here is what makes the reload use FillGrid. The rack fields copied from
        // the form are still sent; for example, after Rackadd the reload goes out as FillGrid with
        // RackId 0 and the rack just added.
        PagePartialLoad();
        FillGridRackEntry();
    }
    /// <summary>
    /// Only Rackadd, RackUpdate and RackDel have branches in GoClicks. RackSaveAdd and the shelf
    /// and position statuses pass the empty-rack check, copy the form into the entity, and then end
    /// with no call and no message.
    /// </summary>
    protected void GoSaveAdd_Click(object sender, EventArgs e)
    {
        GoClicks("RackSaveAdd");
    }
    protected void GoShlefSaveAdd_Click(object sender, EventArgs e)
    {
        GoClicks("ShelfSaveAdd");
    }
    protected void PosAdd_Click(object sender, EventArgs e)
    {
        GoClicks("PositionAdd");
    }

    protected void GoUpdate_Click(object sender, EventArgs e)
    {
        GoClicks("RackUpdate");
    }

    protected void GoAdd_Click(object sender, EventArgs e)
    {
        GoClicks("Rackadd");
    }

    protected void GoDel_Click(object sender, EventArgs e)
    {
        GoClicks("RackDel");
    }
    protected void GoDelShelf_Click(object sender, EventArgs e)
    {
        GoClicks("ShelfDel");
    }
    protected void PosDel_Click(object sender, EventArgs e)
    {
        GoClicks("PositionDel");
    }

    /// <summary>
    /// Resets the lists by value, so each list must hold an item whose value is Select.
    /// </summary>
    protected void Clear()
    {
        txtlibraryrack.Text = "";
        txtLibShelf.Text = "";
        ddlPosition.SelectedValue = "Select";
        ddlRackType.SelectedValue = "Select";
        ddlRackCategory.SelectedValue = "Select";
        txtRemark.Text = "";
    }

    protected void GoClicks(string Status)
    {
        // Set first so the existence check and the save or delete that follow it send the same
        // status.
        ObjLibModRDetEntry.Conditiontype = Status;

        // An empty rack field stops every action, including delete, with a message to the user.
        if (txtlibraryrack.Text.Trim() == "")
        {
            ObjMsgEntity.MessageType = 10;
            ObjMsgEntity.MessageText = "Please enter library rack details";
            DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
        }
        else
        {
            // The existence checks and the delete below send the rack the form holds.
            ObjLibModRDetEntry.LibraryRack = txtlibraryrack.Text.Trim();
            ObjLibModRDetEntry.LibraryShelf = txtLibShelf.Text.Trim();
            // Lists contribute their item text, not their value. On add, the index checks further
            // down reject the first item, but by then the existence check has already been sent
            // with that item's text.
            ObjLibModRDetEntry.Position = ddlPosition.SelectedItem.Text;
            ObjLibModRDetEntry.RackType = ddlRackType.SelectedItem.Text;
            ObjLibModRDetEntry.RackCategory = ddlRackCategory.SelectedItem.Text;
            // On add, the existence check runs first, then shelf, position, type and category in
            // that order. The first failure shows one message, focuses its list where there is
            // one, and stops.
            if (Status == "Rackadd")
            {
                if (ObjLibMod_RackDetEntry_IMP.LibraryFillGridRackSingleEntry(ObjLibModRDetEntry, out DataTableGlobal))
                {
                    ObjMsgEntity.MessageType = 1;
                    ObjMsgEntity.MessageText = "Given library rack master details already exists.You cannot add.";
                    DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                }
                else
                {
                    if (txtLibShelf.Text.Trim() == "")
                    {
                        ObjMsgEntity.MessageType = 10;
                        ObjMsgEntity.MessageText = "Please enter library rack number of shelve";
                        DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                    }
                    else
                    {
                        if (ddlPosition.SelectedIndex == 0)
                        {
                            ObjMsgEntity.MessageType = 10;
                            ObjMsgEntity.MessageText = "Please select library rack position";
                            ddlPosition.Focus();
                            DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                        }
                        else
                        {
                            if (ddlRackType.SelectedIndex == 0)
                            {
                                ObjMsgEntity.MessageType = 10;
                                ObjMsgEntity.MessageText = "Please select library rack type";
                                ddlRackType.Focus();
                                DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                            }
                            else
                            {
                                if (ddlRackCategory.SelectedIndex == 0)
                                {
                                    ObjMsgEntity.MessageType = 10;
                                    ObjMsgEntity.MessageText = "Please select library rackcategory";
                                    ddlRackCategory.Focus();
                                    DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                                }
                                else
                                {
                                    // UpdatedBy comes from the session user name through
                                    // Convert.ToInt32, so the session value must be an integer
                                    // string. A missing value becomes an empty string, and the
                                    // conversion then throws a FormatException.
                                    string OUserName = Convert.ToString(Session["UserName"]);
                                    ObjLibModRDetEntry.LibraryRack = txtlibraryrack.Text.Trim();
                                    ObjLibModRDetEntry.LibraryShelf = txtLibShelf.Text.Trim();
                                    // RackId is set to 0 and the form values are copied again, so
                                    // the save sends the same rack as the existence check, plus
                                    // the upper-cased remark and the user.
                                    ObjLibModRDetEntry.RackId = 0;
                                    ObjLibModRDetEntry.Position = ddlPosition.SelectedItem.Text;
                                    ObjLibModRDetEntry.RackType = ddlRackType.SelectedItem.Text;
                                    ObjLibModRDetEntry.RackCategory = ddlRackCategory.SelectedItem.Text;
                                    ObjLibModRDetEntry.Remark = txtRemark.Text.ToUpper().Trim();
                                    ObjLibModRDetEntry.UpdatedBy = Convert.ToInt32(OUserName);
                                    if (ObjLibMod_RackDetEntry_IMP.LibraryRackSaveUpdateDelete(ObjLibModRDetEntry, out DataTableGlobal))
                                    {
                                        ObjMsgEntity.MessageType = 3;
                                        ObjMsgEntity.MessageText = "Saved successfully";
                                        // This success message goes out as a startup script built
                                        // from the message string; the other messages pass the
                                        // page to DataTypeMasterGetmessage.
                                        Page.RegisterStartupScript("",DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity));
                                        // Clear empties the form, then the refresh fills it again
                                        // from the first FillGrid row when that query succeeds.
                                        Clear();
                                        BtnRefresh_Click(null, null);
                                    }
                                    else
                                    {
                                        ObjMsgEntity.MessageType = 10;
                                        ObjMsgEntity.MessageText = "Not saved";
                                        DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
                if (Status == "RackUpdate")
                {
                    // Update runs the same existence check, so details that match a stored rack
                    // block the update. Apart from the rack name check, no field is validated on
                    // this path.
                    if (ObjLibMod_RackDetEntry_IMP.LibraryFillGridRackSingleEntry(ObjLibModRDetEntry, out DataTableGlobal))
                    {
                        ObjMsgEntity.MessageType = 1;
                        ObjMsgEntity.MessageText = "Given library rack master details already exists.You cannot update.";
                        DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                    }
                    else
                    {
                        string OUserName = Convert.ToString(Session["UserName"]);
                        ObjLibModRDetEntry.LibraryRack = txtlibraryrack.Text.Trim();
                        ObjLibModRDetEntry.LibraryShelf = txtLibShelf.Text.Trim();
                        // The update is sent with RackId 0 and status RackUpdate, so the rack is
                        // identified only by the form values.
                        ObjLibModRDetEntry.RackId = 0;
                        ObjLibModRDetEntry.Position = ddlPosition.SelectedItem.Text;
                        ObjLibModRDetEntry.RackType = ddlRackType.SelectedItem.Text;
                        ObjLibModRDetEntry.RackCategory = ddlRackCategory.SelectedItem.Text;
                        ObjLibModRDetEntry.Remark = txtRemark.Text.ToUpper().Trim();
                        ObjLibModRDetEntry.UpdatedBy = Convert.ToInt32(OUserName);
                        if (ObjLibMod_RackDetEntry_IMP.LibraryRackSaveUpdateDelete(ObjLibModRDetEntry, out DataTableGlobal))
                        {
                            ObjMsgEntity.MessageType = 3;
                            ObjMsgEntity.MessageText = "Updated successfully";
                            DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                            Clear();
                            BtnRefresh_Click(null, null);
                        }
                        else
                        {
                            ObjMsgEntity.MessageType = 10;
                            ObjMsgEntity.MessageText = "Not saved";
                            DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                        }
                    }
                }
                else
                    if (Status == "RackDel")
                    {
                        // Delete sends the rack the form names.
                        if (ObjLibMod_RackDetEntry_IMP.LibraryRackSaveUpdateDelete(ObjLibModRDetEntry, out DataTableGlobal))
                        {
                            // A true result whose first row has any text in its first cell is read
                            // as a refusal. An empty table or an empty first cell counts as
                            // deleted.
                            if ((DataTableGlobal.Rows.Count > 0) && (DataTableGlobal.Rows[0][0].ToString() != ""))
                            {
                                ObjMsgEntity.MessageType = 2;
                                ObjMsgEntity.MessageText = "Selected Rack Name cannot be deleted";
                               DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                            }
                            else
                            {
                                ObjMsgEntity.MessageType = 3;
                                ObjMsgEntity.MessageText = "Deleted successfully";
                                DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                                Clear();
                                BtnRefresh_Click(null, null);
                            }
                        }
                        else
                        {
                            // Only a false return from the call, not a refusal row, leads to the
                            // Not deleted message.
                            ObjMsgEntity.MessageType = 10;
                            ObjMsgEntity.MessageText = "Not deleted";
                            DataTypeClsMaster.DataTypeMasterGetmessage(ObjMsgEntity,Page);
                        }
                    }
        }
    }
}
