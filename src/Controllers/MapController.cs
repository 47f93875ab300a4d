/*
 * Serves the map pages. Index loads into ViewBag the locations that have a latitude, together with
 * their fauna and plant collections, highest id first. Detail passes on only the slug.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using allalia.Database;
using allalia.Models.Entity.Master;
using allalia.Models.View;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace allalia.Controllers;

public class MapController : Controller
{
    private readonly ApplicationDbContext db;

    public MapController(ApplicationDbContext context)
    {
        db = context;
    }
    public async Task<IActionResult> Index()
    {
        // Rows whose Lat is null are excluded. The Include calls load both related collections
        // along with each location.
        ViewBag.lokasiHome = await db.Lokasi
            .Where(x => x.Lat != null)
            .Include(x => x.LokasiFauna)
            .Include(x => x.LokasiTumbuhan)
            .OrderByDescending(l => l.MsLokasiId)
            .ToListAsync();
        return View();
    }
    
    public IActionResult Detail(string slug)
    {
        ViewBag.Slug = slug;
        return View();
    }
}
