namespace allalia.Models.Entity.Master;

public class MsLokasi
{
    public int MsLokasiId { get; set; }
    public string Nama { get; set; } = "";
    // Null where the location has no coordinates; such a location stays off the map.
    public double? Lat { get; set; }
    public double? Lng { get; set; }
    public List<LokasiTumbuhan> LokasiTumbuhan { get; set; } = new();
    public List<LokasiFauna> LokasiFauna { get; set; } = new();
}
