/*
 * Serves the fauna pages of an MVC site. Index pages through the Fauna table with the highest
 * MsFaunaId first, twelve rows per page. It hands that page to the view through ViewBag and adds a
 * fixed list of featured locations in a HomeViewModel. Detail passes its slug to the view but
 * builds the same species and location data whatever the slug is. The injected database context is
 * read only by Index.
 */
using allalia.Database;
using allalia.Helpers;
using allalia.Models.Common;
using allalia.Models.Entity.Master;
using allalia.Models.View;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace allalia.Controllers
{
    public class FaunaController : Controller
    {
        /// <summary>
        /// Context supplied by dependency injection in the constructor; Detail never touches it.
        /// </summary>
        private readonly ApplicationDbContext db;

        public FaunaController(ApplicationDbContext context) 
        {
            db = context;
        }
        public async Task<IActionResult> Index(int page = 1)
        {
            // The query is ordered before it is paged so every page follows the same descending-id
            // sequence; the view reads this page from ViewBag.faunaHome, not from the model.
            ViewBag.faunaHome = await Pagination.PaginateAsync(db.Fauna.OrderByDescending(l => l.MsFaunaId), page, 12);

            // Only the Srengseng entry sets Image here; the other two leave it at its default.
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

        public IActionResult Detail(string slug)
        {
            // The slug reaches the view only through ViewBag; nothing below reads it.
            ViewBag.Slug = slug;
            // Species content is built in memory, so any slug renders Elang Bondol.
            var dummySpesies = new SpesiesModel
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

            // All three locations carry identical Area, FloraCount and FaunaCount values.
            var model = new HomeViewModel
            {
                Spesies = dummySpesies,
                FeaturedLocations = new List<LokasiModel>
                {
                    new LokasiModel 
                    { 
                        Slug = "tebet-eco-park", 
                        Name = "Tebet Eco Park", 
                        Region = "Jakarta Selatan", 
                        Area = "15.3 Ha", 
                        FloraCount = 45, 
                        FaunaCount = 20, 
                        Image = "loc-tebet.jpg" 
                    },
                    new LokasiModel 
                    { 
                        Slug = "hutan-kota-srengseng", 
                        Name = "Hutan Kota Srengseng",
                        Image = "loc-srengseng.jpg",
                        Region = "Jakarta Barat", 
                        Area = "15.3 Ha", 
                        FloraCount = 45, 
                        FaunaCount = 20
                    },
                    new LokasiModel 
                    { 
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

            return View(model);
        }
    }
}
