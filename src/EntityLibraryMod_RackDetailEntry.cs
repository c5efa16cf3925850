/// <summary>
/// The values LibraryMod_Rack_IMP sends to the rack routine; the Json fields carry grid rows.
/// </summary>
public class EntityLibraryMod_RackDetailEntry
{
    /// <summary>
    /// Every member is a plain auto-property: string values stay null and RackId and UpdatedBy stay
    /// 0 until a caller sets them.
    /// </summary>
    public string Conditiontype { get; set; }
    public int RackId { get; set; }
    public string LibraryRack { get; set; }
    public string LibraryShelf { get; set; }
    public string Position { get; set; }
    public string RackType { get; set; }
    public string RackCategory { get; set; }
    public string RackEntry { get; set; }
    public string RackAddUpdate { get; set; }
    public string RackDelete { get; set; }
    public string Remark { get; set; }
    public int UpdatedBy { get; set; }
    public string ShelfNo { get; set; }
    public string ShelfCategory { get; set; }
    public string ShelfAddEntry { get; set; }
    public string ShelfAddUpdate { get; set; }
    public string ShelfDelete { get; set; }
}
