// Stands in for wr_Lib1.Security.wr_Encrypt1 of the maker's library wr_Lib1, which can't be had.
// Only the members PostgreSQL_WrsController.cs (DB_PosgreSQL_WS.SQLSelect with a cache file) calls:
// the reply text is encrypted with EncryptBinByte(text, keyText) and read back with
// DecryptBinString(data, ConvertStringToByteArray(keyText)). AES-256-CBC; the AES key is the
// SHA-256 of the key bytes; a random IV is written in front of the cipher text.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace wr_Lib1.Security
{
    public class wr_Encrypt1
    {
        /// <summary>The caller hands in its licence key (AllowDLL.getKey1()); there must be one.</summary>
        public wr_Encrypt1(string licenceKey)
        {
            if (string.IsNullOrEmpty(licenceKey)) throw new ArgumentException("No licence key given.", "licenceKey");
        }

        public byte[] ConvertStringToByteArray(string text)
        {
            return Encoding.UTF8.GetBytes(text ?? "");
        }

        public byte[] EncryptBinByte(string text, string key)
        {
            using (Aes aes = NewAes(ConvertStringToByteArray(key)))
            {
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
                        cs.Write(plain, 0, plain.Length);
                    }
                    return ms.ToArray();
                }
            }
        }

        /// <summary>Throws CryptographicException when the data is too short or (almost always) when it was made with another key.</summary>
        public string DecryptBinString(byte[] data, byte[] key)
        {
            using (Aes aes = NewAes(key))
            {
                int ivLength = aes.BlockSize / 8;
                if (data == null || data.Length < ivLength) throw new CryptographicException("The data is too short to be encrypted text.");
                byte[] iv = new byte[ivLength];
                Array.Copy(data, iv, ivLength);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    byte[] plain = dec.TransformFinalBlock(data, ivLength, data.Length - ivLength);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static Aes NewAes(byte[] key)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(key ?? new byte[0]);
            return aes;
        }
    }
}
