using allalia.Models.Common;
using Microsoft.EntityFrameworkCore;

namespace allalia.Helpers;

public static class Pagination
{
    /// <summary>
    /// Reads page <paramref name="page"/> (1-based) of the ordered source, pageSize rows at most.
    /// </summary>
    public static async Task<PagedResult<T>> PaginateAsync<T>(this IQueryable<T> source, int page, int pageSize)
    {
        var count = await source.CountAsync();
        return new PagedResult<T>
        {
            Items = await source.Skip((page - 1) * pageSize).Take(pageSize).ToListAsync(),
            Page = page,
            TotalPages = (count + pageSize - 1) / pageSize
        };
    }
}
