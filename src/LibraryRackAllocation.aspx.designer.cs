using System.Web.UI.WebControls;

/// <summary>
/// Control declarations of the rack details screen (~/LibraryRackAllocation.aspx).
/// </summary>
public partial class LibraryRackAllocation
{
    protected TextBox txtlibraryrack;
    protected TextBox txtLibShelf;
    protected DropDownList ddlPosition;
    protected DropDownList ddlRackType;
    protected DropDownList ddlRackCategory;
    protected TextBox txtRemark;
}
