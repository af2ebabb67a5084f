/*
 * Encrypts and decrypts UTF-8 strings with AES in CBC mode with PKCS7 padding, and carries the
 * ciphertext as Base64. Both directions take a secret string, or
 * DeviceInfoHelper.GetInstance.EncryptionKey when none is given. They turn that secret into a
 * 32-byte key and a 16-byte IV by zero-padding or truncating its UTF-8 bytes. GetEncryptionKey
 * builds a per-device secret in that form from a fixed salt and the device's unique id.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using LantaTra;
using System.Threading.Tasks;

namespace Syrovex.Utils
{
    public static class AESCrypt
    {
        public static string Encrypt(string data, string secretKey = null)
        {
            // Any failure, such as null data, is logged and leaves this empty, so callers get an
            // empty string instead of an exception.
            string cipherText = "";

            string key = string.IsNullOrEmpty(secretKey) ? DeviceInfoHelper.GetInstance.EncryptionKey : secretKey;

            try
            {
                var aesEncryptor = new AesManaged
                {
                    Mode = CipherMode.CBC,
                    Padding = PaddingMode.PKCS7,
                    Key = GetGenerateKey(key),
                    IV = GetGenerateIV(key)
                };

                var encryptor = aesEncryptor.CreateEncryptor();
                byte[] encrypted = Encoding.UTF8.GetBytes(data);
                byte[] cipherBytes = encryptor.TransformFinalBlock(encrypted, 0, encrypted.Length);

                cipherText = Convert.ToBase64String(cipherBytes);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }

            return cipherText;
        }

        public static string Decrypt(string textToDecrypt, string secretKey = null)
        {
            string plainText = "";

            // This must resolve to the same secret Encrypt used, because both the key and the IV
            // are derived from it.
            string key = string.IsNullOrEmpty(secretKey) ? DeviceInfoHelper.GetInstance.EncryptionKey : secretKey;

            try
            {
                var aesDecryptor = new AesManaged
                {
                    Mode = System.Security.Cryptography.CipherMode.CBC,
                    Padding = System.Security.Cryptography.PaddingMode.PKCS7,
                    Key = GetGenerateKey(key),
                    IV = GetGenerateIV(key)
                };

                // Invalid Base64, a different secret or bad padding throw here or in the transform
                // below, and the result is then empty.
                byte[] cipherBytes = Convert.FromBase64String(textToDecrypt);

                var decryptor = aesDecryptor.CreateDecryptor();

                var decrypted = decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);

                plainText = Encoding.UTF8.GetString(decrypted);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }

            return plainText;
        }



        public static async Task<string> GetEncryptionKey()
        {
            var salt = "SALT_PLACEHOLDER";
            var uniqueId = await DeviceInfoHelper.GetInstance.GetUniqueDeviceId();
            var inputText = salt + uniqueId;

            // The 16-byte hash becomes 32 lowercase hex characters, which as UTF-8 fill the
            // 32-byte AES key exactly, and the IV takes the first 16 of them.
            var md5 = System.Security.Cryptography.MD5.Create();
            byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(inputText));

            var sBuilder = new StringBuilder();

            for (var i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            var key = sBuilder.ToString();

            return key;
        }

        /// <summary>
        /// Copies at most 32 UTF-8 bytes of the secret and leaves the rest zero. For example, a
        /// 20-byte secret gives 20 secret bytes and then 12 zeros, while a 40-byte secret loses its
        /// last 8.
        /// </summary>
        private static byte[] GetGenerateKey(string password)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(password);
            byte[] generateBytes = new byte[32];
            int length = bytes.Length;
            if (length > generateBytes.Length)
                length = generateBytes.Length;
            Array.Copy(bytes, generateBytes, length);
            return generateBytes;
        }

        /// <summary>
        /// Uses the same scheme as GetGenerateKey with 16 bytes, so the IV always equals the first
        /// 16 bytes of the key.
        /// </summary>
        private static byte[] GetGenerateIV(string password)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(password);
            byte[] generateBytes = new byte[16];
            int length = bytes.Length;
            if (length > generateBytes.Length)
                length = generateBytes.Length;
            Array.Copy(bytes, generateBytes, length);
            return generateBytes;
        }

    }
}
