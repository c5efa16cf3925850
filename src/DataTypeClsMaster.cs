using System.Web.Script.Serialization;
using System.Web.UI;

/// <summary>
/// A message for the user: MessageType tells its kind (1 refused, 2 not allowed, 3 done,
/// 10 input needed), MessageText what it says.
/// </summary>
public class EntityMessage
{
    public int MessageType { get; set; }
    public string MessageText { get; set; }
}

public static class DataTypeClsMaster
{
    public static string DataTypeMasterGetmessage(EntityMessage ObjMsgEntity)
    {
        return ObjMsgEntity.MessageText;
    }

    /// <summary>
    /// Shows the message to the user in an alert when the page loads in the browser.
    /// </summary>
    public static void DataTypeMasterGetmessage(EntityMessage ObjMsgEntity, Page ObjPage)
    {
        string Script = "alert(" + new JavaScriptSerializer().Serialize(ObjMsgEntity.MessageText) + ");";
        ObjPage.ClientScript.RegisterStartupScript(typeof(DataTypeClsMaster), "Message", Script, true);
    }
}
