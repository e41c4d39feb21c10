/*
 * Turns text into DES ciphertext carried as Base64 and turns such Base64 back into text. Both
 * directions share the static key, so only strings made by DESEncrypt with the current key decrypt
 * correctly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IS.DaldeNia.Platform.Common
{
    public class Encoder
    {


        /// <summary>
        /// The same bytes serve as both key and initialisation vector in each direction, so
        /// changing them makes earlier output undecryptable.
        /// </summary>
        public static byte[] DESKey = System.Convert.FromBase64String("AQIDBAUGBwg=");
        /// <summary>
        /// Шифрует строку алгоритмом DES
        /// </summary>
        /// <param name="originalString">Строка</param>
        /// <returns>Зашифрованная строка</returns>
        public static string DESEncrypt(string originalString)
        {
            Trace.Assert(!String.IsNullOrEmpty(originalString), "Попытка шифрования DES пустой строки.");

            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream CryptStream = new CryptoStream(memoryStream, DES.CreateEncryptor(DESKey, DESKey), CryptoStreamMode.Write);
            StreamWriter streamWriter = new StreamWriter(CryptStream);
            streamWriter.Write(originalString);
            streamWriter.Flush();
            // Flushing the writer first pushes all text into the cipher, then this writes the
            // final padded block; skipping it truncates the ciphertext.
            CryptStream.FlushFinalBlock();
            streamWriter.Flush();

            // GetBuffer exposes the whole internal array, which can be longer than the data
            // written, so Length limits the bytes encoded.
            return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
        }
        /// <summary>
        /// Дешифрует строку, зашифрованную алгоритмом DES
        /// </summary>
        /// <param name="cryptedString">Зашифрованная строка</param>
        /// <returns>Дешифрованная строка</returns>
        public static string DESDecrypt(string cryptedString)
        {
            Trace.Assert(!String.IsNullOrEmpty(cryptedString), "Попытка дешифрования DES пустой строки.");

            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cryptedString));
            CryptoStream CryptStream = new CryptoStream(memoryStream, DES.CreateDecryptor(DESKey, DESKey), CryptoStreamMode.Read);
            StreamReader streamReader = new StreamReader(CryptStream);

            // Reading to the end drives decryption; a wrong key or damaged input fails here with a
            // cryptographic exception.
            return streamReader.ReadToEnd();
        }
    }
}
