/*
 * Entity Framework Core context exposing MsLokasi, MsTumbuhan, MsFauna, LokasiTumbuhan and
 * LokasiFauna sets, with provider and connection settings supplied through injected options.
 */
using Microsoft.EntityFrameworkCore;
using allalia.Models.Entity.Master;

namespace allalia.Database;

public class ApplicationDbContext : DbContext
{
    public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options)
    {
    }

    /// <summary>
    /// The null-forgiving initializers only silence nullable warnings; DbContext assigns these
    /// DbSet properties when constructed.
    /// </summary>
    public DbSet<MsLokasi> Lokasi { get; set; } = null!;
    public DbSet<MsTumbuhan> Tumbuhan { get; set; } = null!;
    public DbSet<MsFauna> Fauna { get; set; } = null!;
    public DbSet<LokasiTumbuhan> LokasiTumbuhan { get; set; } = null!;
    public DbSet<LokasiFauna> LokasiFauna { get; set; } = null!;
}
