/*
 * Serves the plant pages of an MVC site. Index pages the Tumbuhan table, twelve rows at a time
 * with the highest ids first, into ViewBag alongside a fixed list of featured locations. Detail
 * turns a slug back into a numeric id, loads that plant with its Habitat into ViewBag, and builds
 * a model from a fixed species and fixed locations.
 */
using allalia.Database;
using allalia.Helpers;
using allalia.Models.View;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace allalia.Controllers
{
    public class FloraController : Controller
    {
        /// <summary>
        /// Database context supplied through the constructor; both actions query it.
        /// </summary>
        private readonly ApplicationDbContext db;
        public FloraController(ApplicationDbContext context)
        {
            db = context;
        }
        /// <summary>
        /// When the request carries no page value, model binding leaves the default of 1.
        /// </summary>
        public async Task<IActionResult> Index(int page = 1)
        {
            // Ordering is applied before paging so each page is cut from the same sequence, with
            // the highest MsTumbuhanId first.
            ViewBag.tumbuhanHome = await Pagination.PaginateAsync(
                    source: db.Tumbuhan
                        .OrderByDescending(l => l.MsTumbuhanId),
                    page: page,
                    pageSize: 12
            );

            // Locations are written in code, not read from the database; only the second entry
            // sets an image.
            var model = new HomeViewModel
            {
                FeaturedLocations = new List<LokasiModel>
                {
                    new LokasiModel { Slug = "tebet-eco-park", Name = "Tebet Eco Park" },
                    new LokasiModel { Slug = "hutan-kota-srengseng", Name = "Hutan Kota Srengseng", Image = "loc-srengseng.jpg" },
                    new LokasiModel { Slug = "mangrove-angke", Name = "Hutan Mangrove Angke" }
                }
            };
            return View(model);
        }
        public async Task<IActionResult> Detail(string slug)
        {
            // The slug carries an encoded id, and Custom.DecodeInt turns it back into the integer
            // used for the lookup.
            var decode = Custom.DecodeInt(slug);
            // Include loads Habitat in the same query, and FirstOrDefaultAsync yields null when no
            // row matches, so the view must cope with a null ViewBag.data.
            ViewBag.data = await db.Tumbuhan.Include(x => x.Habitat).FirstOrDefaultAsync(x => x.MsTumbuhanId == decode);
            // The raw slug is kept so the view can reuse it without encoding the id again.
            ViewBag.Slug = slug;
            // This species is fixed in code and does not depend on the plant loaded above.
            var sp = new SpesiesModel
            {
                Slug = "elang-bondol",
                Type = "fauna",
                CommonName = "Elang Bondol",
                ScientificName = "Haliastur indus",
                Description = "Elang berkepala putih dengan tubuh coklat kemerahan. Maskot Provinsi DKI Jakarta dan simbol kekayaan hayati pesisir.",
                Habitat = "Pesisir, mangrove, muara sungai.",
                ConservationStatus = "Dilindungi",
                Image = "sp-elang-bondol.jpg",
                LocationSlugs = new List<string> { "muara-angke", "mangrove-pik" }
            };

            // Unlike the list in Index, these locations also carry region, area and flora and
            // fauna counts.
            var model = new HomeViewModel
            {
                Spesies = sp,
                FeaturedLocations = new List<LokasiModel>
                {
                    new LokasiModel {
                        Slug = "tebet-eco-park",
                        Name = "Tebet Eco Park",
                        Region = "Jakarta Selatan",
                        Area = "15.3 Ha",
                        FloraCount = 45,
                        FaunaCount = 20,
                        Image = "loc-tebet.jpg"
                    },
                    new LokasiModel {
                        Slug = "hutan-kota-srengseng",
                        Name = "Hutan Kota Srengseng",
                        Image = "loc-srengseng.jpg",
                        Region = "Jakarta Barat",
                        Area = "15.3 Ha",
                        FloraCount = 45,
                        FaunaCount = 20
                    },
                    new LokasiModel {
                        Slug = "mangrove-angke",
                        Name = "Hutan Mangrove Angke",
                        Region = "Jakarta Barat",
                        Area = "15.3 Ha",
                        FloraCount = 45,
                        FaunaCount = 20,
                        Image = "loc-mangrove-pik.jpg"
                    }
                }
            };
            // With no view name given, the view named after this action is rendered.
            return View(model);
        }
    }
}
