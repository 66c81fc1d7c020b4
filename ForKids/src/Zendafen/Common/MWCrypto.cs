/*
 * Hashes text in the given encoding with SHA-1 into uppercase hex, and joins an id and secret with
 * a colon.
 */
using System;
using System.Text;
using System.Security.Cryptography;


namespace Zendafen.Common
{
    public class MWCrypto
    {
        static SHA1CryptoServiceProvider cryptoTransformSHA1 =
             new SHA1CryptoServiceProvider();

        static public string CalculateSHA1(string text, Encoding enc)
        {
            byte[] buffer = enc.GetBytes(text);
            // BitConverter gives pairs like 0A-1B; removing the dashes leaves 40 bare hex digits.
            string hash = BitConverter.
               ToString(cryptoTransformSHA1.ComputeHash(buffer)).Replace("-", "");
            return hash;
        }

        public static string GetCryptString(string id, string secret) {
            return id + ":" + secret;
        }
    }
}
