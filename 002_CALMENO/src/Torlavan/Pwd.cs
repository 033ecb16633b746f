/*
 * Turns a string into a 32-character lowercase hex digest. It takes the SHA-1 of the string's
 * bytes in the system default encoding, converts that to Base64, applies a chain of character
 * replacements, and then takes the MD5 of the result as UTF-8.
 */
namespace Torlavan
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public class Pwd
    {
        public static string Get_DiyPwd(string str)
        {
            byte[] bytes = Encoding.Default.GetBytes(str);
            SHA1 sha = new SHA1CryptoServiceProvider();
            byte[] hash = sha.ComputeHash(bytes);
            string input = Convert.ToBase64String(hash);
            // The replacements run in order, so later steps also rewrite the output of earlier
            // ones; for example, "5E=" becomes "EA5".
            input = input.Replace("A", "");
            input = input.Replace("E", "A");
            input = input.Replace("5", "E");
            input = input.Replace("=", "5");
            input = input.Replace("h", "");
            input = input.Replace("x", "h");
            input = input.Replace("0", "x");
            input = input.Replace("/", "0");
            byte[] buffer3 = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(input));
            return BitConverter.ToString(buffer3).Replace("-", "").ToLower();
        }
    }
}
