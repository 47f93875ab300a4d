/*
 * Holds one animal record: a numeric id and a name that defaults to empty.
 */
namespace allalia.Models.Entity.Master;

public class MsFauna
{
    public int MsFaunaId { get; set; }
    public string Nama { get; set; } = "";
}
