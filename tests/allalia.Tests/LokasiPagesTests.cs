/*
 * Tests the location list, location detail and map pages by seeding locations through AppFactory,
 * fetching each page and searching its HTML for expected fragments. Every test creates and
 * disposes its own factory, so seeded records stay within one test. Links are built with
 * Custom.EncodeInt on the record id, and the tests expect the first seeded location to get id 1.
 */
using allalia.Helpers;
using allalia.Models.Entity.Master;

namespace allalia.Tests;

/// <summary>
/// The pages of the locations and the map.
/// </summary>
public class LokasiPagesTests
{
    /// <summary>
    /// Builds a fresh location on each call, with coordinates, two plants and one animal, so the
    /// pages should show counts of 2 flora and 1 fauna.
    /// </summary>
    private static MsLokasi Tebet() => new()
    {
        Nama = "Tebet Eco Park",
        Lat = -6.25,
        Lng = 106.5,
        LokasiTumbuhan = { new LokasiTumbuhan { Tumbuhan = new MsTumbuhan { Nama = "Trembesi" } }, new LokasiTumbuhan { Tumbuhan = new MsTumbuhan { Nama = "Beringin" } } },
        LokasiFauna = { new LokasiFauna { Fauna = new MsFauna { Nama = "Biawak Air" } } }
    };

    [Fact]
    public async Task LokasiListsLocationsWithTheirCounts()
    {
        using var app = new AppFactory();
        app.Seed(Tebet());

        var html = await app.Page("/Lokasi");

        Assert.Contains($"<a href=\"/Lokasi/Detail/{Custom.EncodeInt(1)}\">Tebet Eco Park</a>: 2 flora, 1 fauna", html);
    }

    [Fact]
    public async Task LokasiDetailShowsPlantsAndAnimalsOrSaysNotFound()
    {
        using var app = new AppFactory();
        app.Seed(Tebet());

        var found = await app.Page($"/Lokasi/Detail/{Custom.EncodeInt(1)}");
        // Id 2 was never seeded, so this slug must reach the not-found message.
        var missing = await app.Page($"/Lokasi/Detail/{Custom.EncodeInt(2)}");

        Assert.Contains("<h1>Tebet Eco Park</h1>", found);
        Assert.Contains("<li>Trembesi</li>", found);
        Assert.Contains("<li>Beringin</li>", found);
        Assert.Contains("<li>Biawak Air</li>", found);
        Assert.Contains("Lokasi tidak ditemukan.", missing);
        Assert.DoesNotContain("Trembesi", missing);
    }

    [Fact]
    public async Task MapListsOnlyLocationsWithCoordinates()
    {
        using var app = new AppFactory();
        // The second location sets no Lat or Lng, so the map must leave it out.
        app.Seed(Tebet(), new MsLokasi { Nama = "Hutan Kota Srengseng" });

        var html = await app.Page("/Map");

        Assert.Contains($"<a href=\"/Map/Detail/{Custom.EncodeInt(1)}\">Tebet Eco Park</a>", html);
        Assert.Contains("<td>-6.25</td><td>106.5</td><td>2</td><td>1</td>", html);
        Assert.DoesNotContain("Srengseng", html);
    }

    [Fact]
    public async Task MapDetailLinksToTheLocation()
    {
        using var app = new AppFactory();

        // Nothing is seeded here; the page should only echo the slug back and link to the location
        // detail with the same slug.
        var html = await app.Page("/Map/Detail/MQ");

        Assert.Contains("Slug: MQ", html);
        Assert.Contains("<a href=\"/Lokasi/Detail/MQ\">", html);
    }
}
