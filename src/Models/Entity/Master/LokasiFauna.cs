using Microsoft.EntityFrameworkCore;

namespace allalia.Models.Entity.Master;

/// <summary>
/// Links a location to an animal that lives there; each pair is listed once.
/// </summary>
[PrimaryKey(nameof(MsLokasiId), nameof(MsFaunaId))]
public class LokasiFauna
{
    public int MsLokasiId { get; set; }
    public int MsFaunaId { get; set; }
    public MsFauna Fauna { get; set; } = null!;
}
