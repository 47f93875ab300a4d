/*
 * Checks that the about page renders its heading inside the shared layout, whose navigation links
 * to /Lokasi.
 */
namespace allalia.Tests;

public class TentangTests
{
    [Fact]
    public async Task AboutPageOpensInTheLayout()
    {
        using var app = new AppFactory();

        var html = await app.Page("/Tentang");

        Assert.Contains("<h1>Tentang</h1>", html);
        Assert.Contains("href=\"/Lokasi\"", html);
    }
}
