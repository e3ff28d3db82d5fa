/*
 * Encrypts and decrypts bytes or strings with Rijndael under a password. The key comes from
 * PasswordDeriveBytes with no salt, and the IV is a fixed 16-byte array, so one password always
 * gives the same key and IV. Decrypt therefore reverses Encrypt only when given the same password.
 * The string forms wrap the byte forms: UTF-8 then Base64 on the way in, Base64 then text reading
 * on the way out.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Consulting
{
    class Crypt
    {
        public static byte[] Encrypt(byte[] data, String password)
        {
            SymmetricAlgorithm alg = Rijndael.Create();
            
            // InternalDecrypt must derive its key and IV exactly this way, or decryption fails.
            ICryptoTransform enc = alg.CreateEncryptor(
                new PasswordDeriveBytes(password, null).GetBytes(16),
                new byte[16]);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, enc, CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            // Writes the last padded block; without it the output stream would lack the final
            // block.
            cs.FlushFinalBlock();
            return ms.ToArray();
        }

        public static String Encrypt(String data, String password)
        {
            return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(data), password));
        }

        public static byte[] Decrypt(byte[] data, String password)
        {
            BinaryReader sr = new BinaryReader(InternalDecrypt(data, password));
            MemoryStream ms = new MemoryStream();
            // Decrypted bytes are produced only as the CryptoStream is read, so copying it out
            // runs the whole decryption.
            sr.BaseStream.CopyTo(ms);
            return ms.ToArray();
        }

        public static String Decrypt(String data, String password)
        {
            CryptoStream st = InternalDecrypt(Convert.FromBase64String(data), password);
            StreamReader sr = new StreamReader(st);
            try
            {
                return sr.ReadToEnd();
            }
            catch (IndexOutOfRangeException)
            {
                // An IndexOutOfRangeException while reading yields an empty string instead of an
                // exception.
                return "";
            }
        }

        private static CryptoStream InternalDecrypt(byte[] data, String password)
        {
            SymmetricAlgorithm alg = Rijndael.Create();

            ICryptoTransform dec = alg.CreateDecryptor(
                new PasswordDeriveBytes(password, null).GetBytes(16),
                new byte[16]);
            MemoryStream ms = new MemoryStream(data);

            return new CryptoStream(ms, dec, CryptoStreamMode.Read);
        }

    }
}
