/*
 * Sends rack and shelf data to one stored procedure through the inherited FillDT_SP. FillDT_SP
 * takes parallel arrays of parameter names, values and SQL types, and returns a success flag
 * together with the result table. Every method calls the same procedure and differs only in the
 * parameters it sends. Each method passes the entity's Conditiontype, set by the caller, as the
 * first parameter.
 */
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;

/// <summary>
/// Summary description for LibraryMod_Rack_IMP
/// </summary>
public class LibraryMod_Rack_IMP:DBHelper
  
{
   
 /// <summary>
 /// The three arrays must stay aligned by index: twelve names, twelve values and twelve types. Only
 /// UpdatedBy goes as Int; everything else, RackId included, goes as VarChar. A new parameter must
 /// be added at the same position in all three arrays.
 /// </summary>
 public bool LibraryFillGridRack(EntityLibraryMod_RackDetailEntry ObjRack,out DataTable DTRack)
    {
        string[] ParaName = { "ConditionType", "RackId", "LibraryRack", "LibraryShelf", "Position", "RackType", "RackCategory", "RackEntry", "RackAddUpdate", "RackDelete", "Remark", "UpdatedBy" };
        object[] ObjValues = { ObjRack.Conditiontype, ObjRack.RackId, ObjRack.LibraryRack, ObjRack.LibraryShelf, ObjRack.Position, ObjRack.RackType, ObjRack.RackCategory, ObjRack.RackEntry, ObjRack.RackAddUpdate, ObjRack.RackDelete, ObjRack.Remark, ObjRack.UpdatedBy }; 
        SqlDbType[] ObjType = { SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.Int };
        return FillDT_SP("[LibaryMod_RackDetailEntry_Refresh_Json]", ParaName, ObjValues, ObjType, out DTRack);
    }

 /// <summary>
 /// Sends only the first seven parameters and leaves out the entry flags, the remark and the user.
 /// GoClicks reads a true return from this call as meaning the rack already exists.
 /// </summary>
 public bool LibraryFillGridRackSingleEntry(EntityLibraryMod_RackDetailEntry ObjRack, out DataTable DTRack)
 {
     string[] ParaName = { "ConditionType", "RackId", "LibraryRack", "LibraryShelf", "Position", "RackType", "RackCategory"};
     object[] ObjValues = { ObjRack.Conditiontype, ObjRack.RackId, ObjRack.LibraryRack, ObjRack.LibraryShelf, ObjRack.Position, ObjRack.RackType, ObjRack.RackCategory };
     SqlDbType[] ObjType = { SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar };
     return FillDT_SP("[LibaryMod_RackDetailEntry_Refresh_Json]", ParaName, ObjValues, ObjType, out DTRack);
 }

 /// <summary>
 /// Sends the same twelve values as LibraryFillGridRack. The page uses this call for add, update
 /// and delete, with the action named in Conditiontype.
 /// </summary>
 public bool LibraryRackSaveUpdateDelete(EntityLibraryMod_RackDetailEntry ObjRack, out DataTable DTRack)
    {
        string[] ParaName = { "Conditiontype", "RackId", "LibraryRack", "LibraryShelf", "Position", "RackType", "RackCategory", "RackEntry", "RackAddUpdate", "RackDelete", "Remark", "UpdatedBy" };
        object[] ObjValues = { ObjRack.Conditiontype, ObjRack.RackId, ObjRack.LibraryRack, ObjRack.LibraryShelf, ObjRack.Position, ObjRack.RackType, ObjRack.RackCategory, ObjRack.RackEntry, ObjRack.RackAddUpdate, ObjRack.RackDelete, ObjRack.Remark, ObjRack.UpdatedBy }; 
        SqlDbType[] ObjType = { SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.VarChar,SqlDbType.Int };
        return FillDT_SP("[LibaryMod_RackDetailEntry_Refresh_Json]", ParaName, ObjValues, ObjType, out DTRack);
    }

 /// <summary>
 /// Shelf variant with the same twelve slots: ShelfNo, ShelfCategory and the three shelf flags take
 /// the places of Position, RackCategory and the rack flags.
 /// </summary>
 public bool LibraryRackSaveUpdateToShelf(EntityLibraryMod_RackDetailEntry ObjRack, out DataTable DTRack)
 {
     string[] ParaName = { "Conditiontype", "RackId", "LibraryRack", "LibraryShelf", "ShelfNo", "RackType", "ShelfCategory", "ShelfAddEntry", "ShelfAddUpdate", "ShelfDelete", "Remark", "UpdatedBy" };
     object[] ObjValues = { ObjRack.Conditiontype, ObjRack.RackId, ObjRack.LibraryRack, ObjRack.LibraryShelf, ObjRack.ShelfNo, ObjRack.RackType, ObjRack.ShelfCategory, ObjRack.ShelfAddEntry, ObjRack.ShelfAddUpdate, ObjRack.ShelfDelete, ObjRack.Remark, ObjRack.UpdatedBy };
     SqlDbType[] ObjType = { SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar, SqlDbType.VarChar,SqlDbType.Int };
     return FillDT_SP("[LibaryMod_RackDetailEntry_Refresh_Json]", ParaName, ObjValues, ObjType, out DTRack);
 }
}
