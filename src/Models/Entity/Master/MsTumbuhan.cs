/*
 * Holds one plant record: id, name and an optional habitat that may be null.
 */
namespace allalia.Models.Entity.Master;

public class MsTumbuhan
{
    public int MsTumbuhanId { get; set; }
    public string Nama { get; set; } = "";
    public MsHabitat? Habitat { get; set; }
}
