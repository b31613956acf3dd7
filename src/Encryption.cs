using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MidaFen
{
    /// <summary>
    /// Symmetric encryption of one line of text with a passphrase: AES with a key derived from the
    /// passphrase (PBKDF2), a random IV in front of the cipher text, all as one Base64 line, so that
    /// the export file keeps one entry per line. Only the same passphrase decrypts it.
    /// </summary>
    public static class Encryption
    {
        private static readonly byte[] salt = Encoding.ASCII.GetBytes("MidaFen.Encryption");

        private static SymmetricAlgorithm erzeugeAes(string key)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes ableitung = new Rfc2898DeriveBytes(key, salt, 1000))
                aes.Key = ableitung.GetBytes(32);
            return aes;
        }

        public static string EncryptString(string text, string key)
        {
            using (SymmetricAlgorithm aes = erzeugeAes(key))
            using (MemoryStream ms = new MemoryStream())
            {
                aes.GenerateIV();
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] daten = Encoding.UTF8.GetBytes(text);
                    cs.Write(daten, 0, daten.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DecryptString(string text, string key)
        {
            byte[] daten = Convert.FromBase64String(text);
            using (SymmetricAlgorithm aes = erzeugeAes(key))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(daten, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform entschluesseln = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(entschluesseln.TransformFinalBlock(daten, iv.Length, daten.Length - iv.Length));
            }
        }
    }
}
