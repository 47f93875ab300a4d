/*
 * Supplies the catalogue pages with fixed, in-memory sample data; no database query is made. Index
 * fills a HomeViewModel with three featured locations and twelve species, six with Type "flora"
 * followed by six with "fauna", and renders its default view. Detail stores the requested slug in
 * ViewBag and renders a HomeViewModel holding one fixed species and three locations that also
 * carry region, area and counts. The two actions share no state: each request builds its model
 * anew, so the lists change only when this code changes.
 */
using System;
using System.Collections.Generic;
using allalia.Database;
using allalia.Models.Entity.Master;
using allalia.Models.View;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace allalia.Controllers;

/// <summary>
/// Has no constructor dependencies, and both actions are synchronous and build their models from
/// literals, so every call allocates fresh lists and objects.
/// </summary>
public class KatalogController : Controller
{
    /// <summary>
    /// Only FeaturedLocations and FeaturedSpesies are filled. Other HomeViewModel members keep
    /// their defaults, and Spesies is not assigned here, unlike in Detail.
    /// </summary>
    public IActionResult Index()
    {
        // Each list keeps the order in which its initializers are written, so reordering entries
        // here reorders anything that enumerates them.
        var model = new HomeViewModel
        {
            FeaturedLocations = new List<LokasiModel>{

                 new LokasiModel {
                    // These location entries set only Slug and Name, plus Image for the second
                    // one. Region, Area and the counts stay at their defaults, whereas Detail
                    // builds the same three slugs with every field set.
                    Slug="tebet-eco-park",
                    Name="Tebet Eco Park"
                },
                new LokasiModel
                {
                    Slug="hutan-kota-srengseng",
                    Name="Hutan Kota Srengseng",
                    Image="loc-srengseng.jpg"
                },
                new LokasiModel {
                    Slug="mangrove-angke",
                    Name="Hutan Mangrove Angke"
                }
            },
            FeaturedSpesies = new List<SpesiesModel>{
                 new SpesiesModel
                {
                    // Every species carries a Type of lowercase "flora" or "fauna", a
                    // ConservationStatus drawn from only three values (Aman, Dilindungi or
                    // Rentan), an image file name and a list of LocationSlugs. Slug values are
                    // distinct across all twelve entries. LocationSlugs are plain strings, and
                    // nothing in this method checks them against FeaturedLocations or against each
                    // other.
                    Slug               = "pohon-trembesi",
                    Type               = "flora",
                    CommonName         = "Pohon Trembesi",
                    ScientificName     = "Samanea saman",
                    Description        = "Pohon peneduh raksasa dengan tajuk lebar menyerupai payung. Sangat efektif menyerap karbon dioksida sehingga banyak ditanam di ruang publik Jakarta.",
                    Habitat            = "Tumbuh baik di dataran rendah tropis, tanah subur, sinar matahari penuh.",
                    ConservationStatus = "Aman",
                    Image              = "sp-trembesi.jpg",
                    LocationSlugs      = new List<string> { "tebet-eco-park", "hutan-kota-gbk", "taman-menteng" }
                },
                new SpesiesModel
                {
                    Slug               = "pohon-beringin",
                    Type               = "flora",
                    CommonName         = "Pohon Beringin",
                    ScientificName     = "Ficus benjamina",
                    Description        = "Pohon rindang dengan akar udara khas yang menjuntai. Simbol keteduhan dan sering dijumpai di taman kota serta ruang publik Jakarta.",
                    Habitat            = "Iklim tropis, tanah lembab, tahan terhadap polusi udara perkotaan.",
                    ConservationStatus = "Aman",
                    Image              = "sp-beringin.jpg",
                    LocationSlugs      = new List<string> { "hutan-kota-srengseng", "taman-menteng", "hutan-kota-gbk" }
                },
                new SpesiesModel
                {
                    Slug               = "mangrove-rhizophora",
                    Type               = "flora",
                    CommonName         = "Bakau Merah",
                    ScientificName     = "Rhizophora mucronata",
                    Description        = "Tumbuhan bakau dengan akar tunjang khas. Berfungsi sebagai benteng alami pesisir Jakarta terhadap abrasi dan intrusi air laut.",
                    Habitat            = "Kawasan pesisir berlumpur, muara sungai, air payau.",
                    ConservationStatus = "Dilindungi",
                    Image              = "sp-mangrove.jpg",
                    LocationSlugs      = new List<string> { "muara-angke", "mangrove-pik" }
                },
                new SpesiesModel
                {
                    Slug               = "bunga-kamboja",
                    Type               = "flora",
                    CommonName         = "Kamboja Putih",
                    ScientificName     = "Plumeria alba",
                    Description        = "Pohon hias berbunga harum dengan kelopak putih dan kuning di tengah. Populer di pekarangan dan taman kota.",
                    Habitat            = "Daerah tropis kering, tanah berdrainase baik.",
                    ConservationStatus = "Aman",
                    Image              = "sp-kamboja.jpg",
                    LocationSlugs      = new List<string> { "tebet-eco-park", "taman-menteng" }
                },
                new SpesiesModel
                {
                    Slug               = "anggrek-bulan",
                    Type               = "flora",
                    CommonName         = "Anggrek Bulan",
                    ScientificName     = "Phalaenopsis amabilis",
                    Description        = "Bunga nasional Indonesia (Puspa Pesona). Berkelopak lebar putih murni, tumbuh menempel pada batang pohon.",
                    Habitat            = "Epifit pada pohon di hutan tropis lembab.",
                    ConservationStatus = "Rentan",
                    Image              = "sp-anggrek.jpg",
                    LocationSlugs      = new List<string> { "hutan-kota-srengseng", "tebet-eco-park" }
                },
                new SpesiesModel
                {
                    Slug               = "bambu-kuning",
                    Type               = "flora",
                    CommonName         = "Bambu Kuning",
                    ScientificName     = "Bambusa vulgaris",
                    Description        = "Rumpun bambu berbatang kuning cerah yang tumbuh cepat. Berperan penting menyerap air tanah dan mencegah erosi.",
                    Habitat            = "Tanah lembab di tepi sungai, taman, dan hutan kota.",
                    ConservationStatus = "Aman",
                    Image              = "sp-bambu.jpg",
                    LocationSlugs      = new List<string> { "tebet-eco-park", "hutan-kota-srengseng" }
                },
                new SpesiesModel
                {
                    Slug               = "burung-kutilang",
                    Type               = "fauna",
                    CommonName         = "Burung Kutilang",
                    ScientificName     = "Pycnonotus aurigaster",
                    Description        = "Burung pengicau kecil dengan tunggir kuning cerah. Salah satu burung liar paling umum di taman-taman Jakarta.",
                    Habitat            = "Taman kota, pekarangan, hutan sekunder.",
                    ConservationStatus = "Aman",
                    Image              = "sp-kutilang.jpg",
                    LocationSlugs      = new List<string> { "tebet-eco-park", "taman-menteng", "hutan-kota-gbk" }
                },
                new SpesiesModel
                {
                    Slug               = "burung-madu-sriganti",
                    Type               = "fauna",
                    CommonName         = "Burung Madu Sriganti",
                    ScientificName     = "Cinnyris jugularis",
                    Description        = "Burung kecil berwarna cerah, jantan berdada hitam berkilau. Penghisap nektar bunga di taman dan hutan kota.",
                    Habitat            = "Taman berbunga, semak berbunga, pinggir hutan.",
                    ConservationStatus = "Dilindungi",
                    Image              = "sp-madu-sriganti.jpg",
                    LocationSlugs      = new List<string> { "tebet-eco-park", "hutan-kota-srengseng", "mangrove-pik" }
                },
                new SpesiesModel
                {
                    Slug               = "kupu-kupu-raja",
                    Type               = "fauna",
                    CommonName         = "Kupu-kupu Raja",
                    ScientificName     = "Papilio memnon",
                    Description        = "Kupu-kupu besar berwarna hitam kebiruan dengan sayap lebar. Penyerbuk penting bagi berbagai tanaman berbunga.",
                    Habitat            = "Taman berbunga, hutan sekunder, pinggir sungai.",
                    ConservationStatus = "Aman",
                    Image              = "sp-kupu-kupu.jpg",
                    LocationSlugs      = new List<string> { "tebet-eco-park", "hutan-kota-srengseng" }
                },
                new SpesiesModel
                {
                    Slug               = "biawak-air",
                    Type               = "fauna",
                    CommonName         = "Biawak Air",
                    ScientificName     = "Varanus salvator",
                    Description        = "Reptil besar semi-akuatik dengan lidah bercabang. Predator alami yang membantu mengendalikan populasi tikus di ekosistem kota.",
                    Habitat            = "Rawa, sungai, hutan mangrove.",
                    ConservationStatus = "Dilindungi",
                    Image              = "sp-biawak.jpg",
                    LocationSlugs      = new List<string> { "muara-angke", "mangrove-pik" }
                },
                new SpesiesModel
                {
                    Slug               = "monyet-ekor-panjang",
                    Type               = "fauna",
                    CommonName         = "Monyet Ekor Panjang",
                    ScientificName     = "Macaca fascicularis",
                    Description        = "Primata berbulu abu-abu kecoklatan dengan ekor panjang. Hidup berkelompok di kawasan hutan yang tersisa.",
                    Habitat            = "Hutan mangrove, hutan sekunder, tepi sungai.",
                    ConservationStatus = "Rentan",
                    Image              = "sp-monyet.jpg",
                    LocationSlugs      = new List<string> { "muara-angke", "mangrove-pik" }
                },
                new SpesiesModel
                {
                    Slug               = "elang-bondol",
                    Type               = "fauna",
                    CommonName         = "Elang Bondol",
                    ScientificName     = "Haliastur indus",
                    Description        = "Elang berkepala putih dengan tubuh coklat kemerahan. Maskot Provinsi DKI Jakarta dan simbol kekayaan hayati pesisir.",
                    Habitat            = "Pesisir, mangrove, muara sungai.",
                    ConservationStatus = "Dilindungi",
                    Image              = "sp-elang-bondol.jpg",
                    LocationSlugs      = new List<string> { "muara-angke", "mangrove-pik" }
                }
            }
        };
        // View(model) resolves the view from the action name, so this renders Index with the model
        // built above. No ViewBag values or status code are set.
        return View(model);
    }
    
    /// <summary>
    /// The slug comes from model binding, and a request without a matching value gives null, which
    /// is stored as it is. The species placed in the model is the same elang-bondol record whatever
    /// the slug is, so every slug produces identical model content.
    /// </summary>
    public IActionResult Detail(string slug)
    {
        // Keeps the raw requested value for the view, separate from the model's Spesies.Slug,
        // which is always "elang-bondol".
        ViewBag.Slug = slug;
        // This record repeats, field for field, the last entry of Index's FeaturedSpesies. Because
        // each copy is built on its own, a change to one is not reflected in the other.
        var spesies = new SpesiesModel
        {
            Slug               = "elang-bondol",
            Type               = "fauna",
            CommonName         = "Elang Bondol",
            ScientificName     = "Haliastur indus",
            Description        = "Elang berkepala putih dengan tubuh coklat kemerahan. Maskot Provinsi DKI Jakarta dan simbol kekayaan hayati pesisir.",
            Habitat            = "Pesisir, mangrove, muara sungai.",
            ConservationStatus = "Dilindungi",
            Image              = "sp-elang-bondol.jpg",
            LocationSlugs      = new List<string> { "muara-angke", "mangrove-pik" }
        };
        // Unlike Index, this model sets Spesies and leaves FeaturedSpesies unassigned.
        var model = new HomeViewModel
        {
            Spesies            = spesies,
            FeaturedLocations = new List<LokasiModel>{
                 new LokasiModel {
                    // All three locations share Area "15.3 Ha", FloraCount 45 and FaunaCount 20.
                    // Area is a display string rather than a number. Region is Jakarta Selatan for
                    // the first entry and Jakarta Barat for the other two. Slugs and names match
                    // Index's three entries, but here every entry has an Image, while Index sets
                    // one only for the second.
                    Slug="tebet-eco-park",
                    Name="Tebet Eco Park",
                    Region = "Jakarta Selatan",
                    Area   = "15.3 Ha",
                    FloraCount = 45,
                    FaunaCount = 20,
                    Image              = "loc-tebet.jpg",
                },
                new LokasiModel
                {
                    Slug="hutan-kota-srengseng",
                    Name="Hutan Kota Srengseng",
                    Image="loc-srengseng.jpg",
                    Region = "Jakarta Barat",
                    Area   = "15.3 Ha",
                    FloraCount = 45,
                    FaunaCount = 20
                },
                new LokasiModel {
                    Slug="mangrove-angke",
                    Name="Hutan Mangrove Angke",
                    Region = "Jakarta Barat",
                    Area   = "15.3 Ha",
                    FloraCount = 45,
                    FaunaCount = 20,
                    Image              = "loc-mangrove-pik.jpg",
                }
            }
        };
        // Renders the Detail view, found by action name, with this model. The requested slug
        // reaches the view only through ViewBag.
        return View(model);
    }
}
