// Stand-in for CPICom (a CAPICOM-like COM hashing library, Windows only): HashedData over .NET's
// SHA256. As with the COM object, a string is hashed as its UTF-16LE bytes (a COM BSTR) and
// Value is the digest as upper-case hex text.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CPICom
{
    public enum CAPICOM_HASH_ALGORITHM
    {
        CAPICOM_HASH_ALGORITHM_SHA_256
    }

    public class HashedDataClass
    {
        private readonly MemoryStream data = new MemoryStream();

        public CAPICOM_HASH_ALGORITHM Algorithm { get; set; }

        /// <summary>
        /// Adds the string to the data hashed so far.
        /// </summary>
        public void Hash(string newVal)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(newVal ?? string.Empty);
            data.Write(bytes, 0, bytes.Length);
        }

        public string Value
        {
            get
            {
                using (SHA256 sha = SHA256.Create())
                {
                    return BitConverter.ToString(sha.ComputeHash(data.ToArray())).Replace("-", string.Empty);
                }
            }
        }
    }
}
