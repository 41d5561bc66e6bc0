/*
 * Turns strings into Base64 TripleDES ciphertext and back, and produces lowercase hex SHA-1
 * digests. Encrypt and Decrypt configure their providers identically, with the same embedded key,
 * ECB mode and PKCS7 padding, so text from Encrypt decodes back to the original through Decrypt.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Security;

namespace ZalvoVan
{
    public class Crypto
    {
        public static string Encrypt(string toEncrypt)
        {
            byte[] keyArray = UTF8Encoding.UTF8.GetBytes("PLACEHOLDER_KEY0");

            // PKCS7 pads the input to the 8-byte block size, so a 10-byte input becomes 16 cipher
            // bytes (24 Base64 characters), and an empty input still yields one 8-byte block.
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();

            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        public static string Decrypt(string cipherString)
        {

            byte[] keyArray = UTF8Encoding.UTF8.GetBytes("PLACEHOLDER_KEY0");
            // Non-Base64 input throws a FormatException here, and bad length or padding throws in
            // TransformFinalBlock. Neither exception is caught.
            byte[] toDecryptArray = Convert.FromBase64String(cipherString);
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();

            byte[] resultArray = cTransform.TransformFinalBlock(
                                 toDecryptArray, 0, toDecryptArray.Length);

            tdes.Clear();

            // The result is read as UTF-8 to match how Encrypt encoded the plaintext.
            return UTF8Encoding.UTF8.GetString(resultArray);
        }


        #region SHA1
        public class ShaHash
        {
            public static string getShaHash(string s)
            {
                string str = "";
                SHA1 sha = new SHA1CryptoServiceProvider();
                // Encoding.Default depends on the runtime and system code page, so digests of
                // non-ASCII text can differ between machines.
                byte[] bt = sha.ComputeHash(System.Text.Encoding.Default.GetBytes(s));

                for (int i = 0; i < bt.Length; i++)
                {
                    // The "x2" format gives two lowercase hex digits per byte, so the 20-byte
                    // digest becomes 40 characters.
                    str = str + bt[i].ToString("x2");
                }
                return str;
            }
        }
        #endregion

    }
}
