/*
 * Serves location pages: a paged list of locations with their fauna and plant links, and a detail
 * page that decodes a slug to a location id and puts that location and its linked plants and fauna
 * into ViewBag.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using allalia.Database;
using allalia.Helpers;
using allalia.Models.Common;
using allalia.Models.Entity.Master;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace allalia.Controllers;

public class LokasiController : Controller
{
    private readonly ApplicationDbContext db;

    public LokasiController(ApplicationDbContext context)
    {
        db = context;
    }

    public async Task<IActionResult> Index(int page = 1)
    {
        // Higher ids come first, and each page holds 12 locations.
        ViewBag.lokasiHome = await db.Lokasi
            .Include(x => x.LokasiFauna)
            .Include(x => x.LokasiTumbuhan)
            .OrderByDescending(l => l.MsLokasiId)
            .PaginateAsync(page, 12);

        return View();
    }

    public async Task<IActionResult> Detail(string slug)
    {
        var decode = Custom.DecodeInt(slug);
        // data is null when no location has the decoded id, and the two lists below are then
        // empty.
        ViewBag.data = await db.Lokasi.FirstOrDefaultAsync(x => x.MsLokasiId == decode);
        ViewBag.lokasiTumbuhan = await db.LokasiTumbuhan.Include(x => x.Tumbuhan).Where(x => x.MsLokasiId == decode).ToListAsync();
        ViewBag.lokasiFauna = await db.LokasiFauna.Include(x => x.Fauna).Where(x => x.MsLokasiId == decode).ToListAsync();
        return View();
    }
}
