/*
 * AES encryption of strings keyed by a passphrase, whose SHA-256 hash is the 256-bit key and whose
 * MD5 hash is the 128-bit IV, so equal text and passphrase always give equal Base64 output; the
 * one-argument overloads use DefaultKey. Also a DES encryptor on the default key and a hex MD5
 * digest, with text as UTF-8 on both sides.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GarteLin.Minenor.Common
{
    /// <summary>
    /// 연결문자열 암호화 (ServerSetting.xml 의 Encrypt 1: 기본키, 2: 주어진 키)
    /// </summary>
    class Cryptography
    {
        private const string DefaultKey = "GarteLin.Minenor.SetupTool";

        public static string AESEncrypt(string strText)
        {
            return AESEncrypt(strText, DefaultKey);
        }

        public static string AESEncrypt(string strText, string strKey)
        {
            using (Aes aes = CreateAes(strKey))
            {
                return Transform(aes.CreateEncryptor(), strText);
            }
        }

        public static string AESDecrypt(string strText)
        {
            return AESDecrypt(strText, DefaultKey);
        }

        public static string AESDecrypt(string strText, string strKey)
        {
            using (Aes aes = CreateAes(strKey))
            {
                byte[] arrData = Convert.FromBase64String(strText);
                // Text that is not Base64 throws FormatException; a wrong key usually fails the
                // padding check with a CryptographicException.
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(arrData, 0, arrData.Length));
            }
        }

        public static string DESEncrypt(string strText)
        {
            using (DES des = DES.Create())
            {
                byte[] arrKey = new byte[8];
                Array.Copy(MD5Hash(DefaultKey), arrKey, 8);
                des.Key = arrKey;
                // The first 8 bytes of the default key's MD5 serve as both the DES key and the IV.
                des.IV = arrKey;
                return Transform(des.CreateEncryptor(), strText);
            }
        }

        public static string MD5HashCrypt(string strText)
        {
            // The 16 digest bytes give 32 upper-case hex digits once BitConverter's dashes are
            // removed.
            return BitConverter.ToString(MD5Hash(strText)).Replace("-", "");
        }

        private static Aes CreateAes(string strKey)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(strKey));
            }
            aes.IV = MD5Hash(strKey);
            return aes;
        }

        private static byte[] MD5Hash(string strText)
        {
            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(strText));
            }
        }

        private static string Transform(ICryptoTransform transform, string strText)
        {
            byte[] arrData = Encoding.UTF8.GetBytes(strText);
            return Convert.ToBase64String(transform.TransformFinalBlock(arrData, 0, arrData.Length));
        }
    }

    /// <summary>
    /// 문자열 마스킹 (Util.EncryptType.MinenorEncrypt)
    /// </summary>
    class StringEncoding
    {
        public string GetEncode(string strText)
        {
            // Plain Base64 of the UTF-8 bytes; no key is involved, so Convert.FromBase64String
            // reverses it.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(strText));
        }
    }
}
