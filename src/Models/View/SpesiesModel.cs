/*
 * Carries one species' display data for views; every text field defaults to empty and only the
 * image is nullable.
 */
namespace allalia.Models.View;

public class SpesiesModel
{
    public string Slug { get; set; } = "";
    public string Type { get; set; } = "";
    public string CommonName { get; set; } = "";
    public string ScientificName { get; set; } = "";
    public string Description { get; set; } = "";
    public string Habitat { get; set; } = "";
    public string ConservationStatus { get; set; } = "";
    public string? Image { get; set; }
    /// <summary>
    /// Starts as an empty list, never null, so location slugs can be added without creating it
    /// first.
    /// </summary>
    public List<string> LocationSlugs { get; set; } = new();
}
