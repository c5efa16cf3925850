using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class LibraryMod_LibraryRackAllocation : System.Web.UI.Page
{
    LibraryMod_Rack_IMP ObjLibMod_RackDetEntry_IMP = new LibraryMod_Rack_IMP();
    EntityLibraryMod_RackDetailEntry ObjLibModRDetEntry = new EntityLibraryMod_RackDetailEntry();
  
    /// <summary>
    /// Setup runs only on the first request (from Page_Load); postbacks keep the values already held
    /// in the hidden fields.
    /// </summary>
    private void PagePartialLoadSingleEntry()
    {
        string WebServiceNameSingleEntry = "GalvoDor/Library_Mod_Transaction/LibraryModWebService.asmx/LibraryRackAllocationEntry";
        // Reads the user name straight from session, so this page expects a session with UserName
        // set before it loads.
        string OUserName = Session["UserName"].ToString();
        // The service path and user name go into hidden fields so client script can read them
        // without another round trip.
        hidWebServiceNameSingleEntry.Value = WebServiceNameSingleEntry;
        hidOUserName.Value = OUserName;
    }
}
