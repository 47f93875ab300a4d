/*
 * Tests the catalogue, flora and fauna pages by fetching them through AppFactory and matching
 * fragments of the returned HTML. The catalogue and species-detail tests seed nothing, so their
 * species and location text must come from the pages themselves. The flora and fauna tests seed
 * records and address them by Custom.EncodeInt ids starting at 1.
 */
using allalia.Helpers;
using allalia.Models.Entity.Master;

namespace allalia.Tests;

/// <summary>
/// The pages of the catalogue, flora and fauna.
/// </summary>
public class SpesiesPagesTests
{
    [Fact]
    public async Task CatalogueListsItsSpecies()
    {
        using var app = new AppFactory();

        var html = await app.Page("/");

        Assert.Contains("<a href=\"/Katalog/Detail/biawak-air\">Biawak Air</a> <i>Varanus salvator</i> (fauna, Dilindungi)", html);
        Assert.Contains("Hutan Mangrove Angke", html);
    }

    [Theory]
    [InlineData("/Katalog/Detail/pohon-trembesi")]
    [InlineData("/Fauna/Detail/MQ")]
    public async Task DetailShowsTheSpeciesTheSlugAndTheLocations(string url)
    {
        using var app = new AppFactory();

        var html = await app.Page(url);

        Assert.Contains("<h2>Elang Bondol</h2>", html);
        // Takes the last URL segment, for example pohon-trembesi from
        // /Katalog/Detail/pohon-trembesi, and expects the page to echo it.
        Assert.Contains($"Slug: {url.Split('/')[^1]}", html);
        Assert.Contains("<td>Tebet Eco Park</td><td>Jakarta Selatan</td><td>15.3 Ha</td><td>45</td><td>20</td>", html);
    }

    [Fact]
    public async Task FloraPagesShowTwelveNewestFirst()
    {
        using var app = new AppFactory();
        // Seeds 13 plants named Tumbuhan-01 to Tumbuhan-13; the D2 padding stops a name like
        // Tumbuhan-1 from matching inside Tumbuhan-13.
        app.Seed(Enumerable.Range(1, 13).Select(i => new MsTumbuhan { Nama = $"Tumbuhan-{i:D2}" }).ToArray());

        var first = await app.Page("/Flora");
        var second = await app.Page("/Flora?page=2");

        // With twelve per page, newest first, page 1 holds 13 down to 02 and page 2 holds only 01;
        // neither page links to a page outside 1 and 2.
        Assert.Contains($"<a href=\"/Flora/Detail/{Custom.EncodeInt(13)}\">Tumbuhan-13</a>", first);
        Assert.Contains("Tumbuhan-02", first);
        Assert.DoesNotContain("Tumbuhan-01", first);
        Assert.Contains("href=\"?page=2\"", first);
        Assert.DoesNotContain("?page=0", first);
        Assert.Contains("Tumbuhan-01", second);
        Assert.DoesNotContain("Tumbuhan-02", second);
        Assert.Contains("href=\"?page=1\"", second);
        Assert.DoesNotContain("?page=3", second);
    }

    [Fact]
    public async Task FaunaListsAnAnimal()
    {
        using var app = new AppFactory();
        app.Seed(new MsFauna { Nama = "Biawak Air" });

        var html = await app.Page("/Fauna");

        Assert.Contains($"<a href=\"/Fauna/Detail/{Custom.EncodeInt(1)}\">Biawak Air</a>", html);
    }

    [Fact]
    public async Task FloraDetailFindsThePlantBySlugOrSaysNotFound()
    {
        using var app = new AppFactory();
        app.Seed(new MsTumbuhan { Nama = "Trembesi", Habitat = new MsHabitat { Nama = "Hutan kota" } });

        var found = await app.Page($"/Flora/Detail/{Custom.EncodeInt(1)}");
        // A slug that is not valid output of the encoding must give the not-found message rather
        // than any plant.
        var garbled = await app.Page("/Flora/Detail/no.such!");

        Assert.Contains("<h1>Trembesi</h1>", found);
        Assert.Contains("Habitat: Hutan kota", found);
        Assert.Contains("Tumbuhan tidak ditemukan.", garbled);
        Assert.DoesNotContain("Trembesi", garbled);
    }
}
