/*
 * Holds one habitat record: a numeric id and a name that defaults to empty.
 */
namespace allalia.Models.Entity.Master;

public class MsHabitat
{
    public int MsHabitatId { get; set; }
    public string Nama { get; set; } = "";
}
