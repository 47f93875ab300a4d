using Microsoft.EntityFrameworkCore;

namespace allalia.Models.Entity.Master;

/// <summary>
/// Links a location to a plant that grows there; each pair is listed once.
/// </summary>
[PrimaryKey(nameof(MsLokasiId), nameof(MsTumbuhanId))]
public class LokasiTumbuhan
{
    public int MsLokasiId { get; set; }
    public int MsTumbuhanId { get; set; }
    public MsTumbuhan Tumbuhan { get; set; } = null!;
}
