// Stand-ins for the host's string hiders (Obsalin.Shared.Models.CryptoUtil and Module1.SERT):
// they hand back the text they are given, unchanged; nothing is decoded.
namespace Obsalin.Shared.Models
{
    public static class CryptoUtil
    {
        public static string Decrypt(string text, string key) => text;
    }
}

public static class Module1
{
    public static string SERT(string text, int key) => text;
}
