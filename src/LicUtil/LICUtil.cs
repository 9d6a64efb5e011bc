/*
 * Licence helpers: a machine-bound 20-character ID, AES encryption of licence XML under a key, and
 * decoding that lifts ten 2-character key pieces out of the text, checks them against the key,
 * then decrypts the rest.
 */
using System;
using System.Text;

namespace GarteLin.Minenor.Common.LicUtil
{
    /// <summary>
    /// 라이센스 파일 암호화와 장비 고유키
    /// </summary>
    public class LICUtil
    {
        // XmlHelper.SetLicense 가 키 조각(2자리 x 10)을 끼워 넣는 위치
        private const int KeyStartPosition = 250;
        private const int KeyPieceStep = 11;

        /// <summary>
        /// 이 장비의 20자리 고유키
        /// </summary>
        public static string GetUniqueID(string strSeed)
        {
            return Cryptography.MD5HashCrypt(Environment.MachineName.ToUpper() + "|" + strSeed).Substring(0, 20);
        }

        public static string GetEncode(string strXml, string strKey)
        {
            return Cryptography.AESEncrypt(strXml, strKey);
        }

        public static string GetDecode(string strText, string strKey)
        {
            StringBuilder sbText = new StringBuilder(strText);
            string strPieces = string.Empty;
            // Pieces come out from position 349 down to 250, so each removal leaves lower
            // positions unmoved; prepending restores their order, and text shorter than 351
            // characters throws.
            for (int i = 9; i >= 0; i--)
            {
                int iPosition = KeyStartPosition + (i * KeyPieceStep);
                strPieces = sbText.ToString(iPosition, 2) + strPieces;
                sbText.Remove(iPosition, 2);
            }

            if (strPieces != strKey)
            {
                throw new Exception("라이센스 키가 일치하지 않습니다.");
            }

            return Cryptography.AESDecrypt(sbText.ToString(), strKey);
        }
    }
}
