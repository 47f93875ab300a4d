/*
 * Carries one location's display data for views: slug, name, optional image, region and area, plus
 * flora and fauna counts.
 */
namespace allalia.Models.View;

public class LokasiModel
{
    public string Slug { get; set; } = "";
    public string Name { get; set; } = "";
    public string? Image { get; set; }
    public string? Region { get; set; }
    public string? Area { get; set; }
    public int FloraCount { get; set; }
    public int FaunaCount { get; set; }
}
