using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        /// <summary>The first n characters, or the whole string where it is shorter.</summary>
        public static string Left(string s, int n) => s.Length <= n ? s : s.Substring(0, n);

        /// <summary>The last n characters, or the whole string where it is shorter.</summary>
        public static string Right(string s, int n) => s.Length <= n ? s : s.Substring(s.Length - n);

        /// <summary>The text between the first start and the end after it; "" where either is missing.</summary>
        public static string GetBetween(string s, string start, string end)
        {
            int i = s.IndexOf(start, StringComparison.Ordinal);
            if (i < 0) return "";
            i += start.Length;
            int j = s.IndexOf(end, i, StringComparison.Ordinal);
            return j < 0 ? "" : s.Substring(i, j - i);
        }

        /// <summary>
        /// Base64 RSA cipher text to UTF-8 text, with the key held in the key container named key,
        /// or in the default key container where key is empty.
        /// </summary>
        public static string DecryptRSA(this string s, string key)
        {
            var csp = key == "" ? new CspParameters { Flags = CspProviderFlags.UseDefaultKeyContainer } : new CspParameters { KeyContainerName = key };
            using (var rsa = new RSACryptoServiceProvider(csp))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(s), false));
        }
    }
}
