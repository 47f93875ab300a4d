namespace allalia.Models.Common;

/// <summary>
/// One page of rows, with its 1-based number and how many pages there are.
/// </summary>
public class PagedResult<T>
{
    public List<T> Items { get; set; } = new();
    public int Page { get; set; }
    public int TotalPages { get; set; }
}
