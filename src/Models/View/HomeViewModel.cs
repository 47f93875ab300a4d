namespace allalia.Models.View;

public class HomeViewModel
{
    public List<LokasiModel> FeaturedLocations { get; set; } = new();
    public List<SpesiesModel> FeaturedSpesies { get; set; } = new();
    // Set only by the detail actions.
    public SpesiesModel? Spesies { get; set; }
}
