// Stand-in for the outside library JunLib.Helper: SM4 and the wire wrapper a<T> that 006's InfectionUploadProvider uses.
// SM4 through BouncyCastle, ECB mode with PKCS7 padding. Key: a 32-hex-digit string is read as hex,
// any other string as its UTF-8 bytes, which must be exactly 16. Text is UTF-8; the cipher text is Base64.
using System;
using System.Text;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Utilities.Encoders;

namespace JunLib.Helper
{
    public static class Sm4Util
    {
        public static string Sm4Encrypt(string plainText, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(plainText ?? "");
            return Convert.ToBase64String(m_bytRun(true, data, key));
        }

        public static string Sm4Decrypt(string cipherText, string key)
        {
            byte[] data = Convert.FromBase64String(cipherText ?? "");
            return Encoding.UTF8.GetString(m_bytRun(false, data, key));
        }

        private static byte[] m_bytRun(bool encrypt, byte[] data, string key)
        {
            PaddedBufferedBlockCipher cipher = new PaddedBufferedBlockCipher(new SM4Engine(), new Pkcs7Padding());
            cipher.Init(encrypt, new KeyParameter(m_bytKey(key)));
            return cipher.DoFinal(data);
        }

        private static byte[] m_bytKey(string key)
        {
            if (key != null && key.Length == 32 && System.Text.RegularExpressions.Regex.IsMatch(key, "^[0-9a-fA-F]{32}$"))
                return Hex.Decode(key);
            byte[] bytes = Encoding.UTF8.GetBytes(key ?? "");
            if (bytes.Length != 16)
                throw new ArgumentException("SM4 key must be 16 bytes (or 32 hex digits)");
            return bytes;
        }
    }

    /// <summary>Wire wrapper of the cipher text: serialized as {"data": value}.</summary>
    public class a<T>
    {
        public a(T value)
        {
            data = value;
        }

        public T data { get; set; }
    }
}
