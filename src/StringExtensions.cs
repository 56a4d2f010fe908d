using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringExtensions
    {
        /// <summary>The text between the first begin and the next end after it; "" when either is missing.</summary>
        public static string GetBetween(this string text, string begin, string end)
        {
            var start = text.IndexOf(begin, StringComparison.Ordinal);
            if (start < 0) return "";
            start += begin.Length;
            var stop = text.IndexOf(end, start, StringComparison.Ordinal);
            return stop < 0 ? "" : text.Substring(start, stop - start);
        }

        /// <summary>Decrypts base64 text with the RSA key held in the named key container.</summary>
        public static string DecryptRSA(this string text, string keyContainerName)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = keyContainerName }))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
            }
        }
    }
}
