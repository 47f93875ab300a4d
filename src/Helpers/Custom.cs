using System.Buffers.Text;
using System.Text;

namespace allalia.Helpers;

/// <summary>
/// Turns row ids into the URL-safe slugs that the pages link with, and back.
/// </summary>
public static class Custom
{
    public static string EncodeInt(int id) => Base64Url.EncodeToString(Encoding.ASCII.GetBytes(id.ToString()));

    /// <summary>
    /// Gives 0, which no row has, for a slug that is empty or does not decode.
    /// </summary>
    public static int DecodeInt(string slug)
    {
        Span<byte> digits = stackalloc byte[16];
        return Base64Url.IsValid(slug) && Base64Url.TryDecodeFromChars(slug, digits, out var length)
            && int.TryParse(digits[..length], out var id) ? id : 0;
    }
}
