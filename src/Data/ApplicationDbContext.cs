using Microsoft.EntityFrameworkCore;
using allalia.Models.View;

namespace allalia.Data;

public class ApplicationDbContext : DbContext
{
    /// <summary>
    /// Options come from DI registration.
    /// </summary>
    public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options)
    {
    }

    /// <summary>
    /// null! silences nullable warnings; DbContext assigns these DbSet properties when constructed.
    /// </summary>
    public DbSet<LokasiModel> Lokasi { get; set; } = null!;
    public DbSet<SpesiesModel> Spesies { get; set; } = null!;
}
