using System;
using System.Security.Cryptography;
using System.Text;

namespace TVAMS.Security
{
    public class Encrypter
    {
        //one-way: SHA-256 of the UTF-8 text, in Base64
        public static string Hash(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }
    }
}
