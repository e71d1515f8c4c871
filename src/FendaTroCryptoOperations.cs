/*
 * Holds the client's AES session key and uses it to protect payloads. GeneratePrivateKey must run
 * before CompressAndEncryptData or DecryptAndDecompressData, because those read the stored key
 * back through ReadPrivateKey. It makes a random 128-bit key, keeps its Base64 text in a read-only
 * SecureString on FendaTroSessionManager and returns the key wrapped with the server's RSA public
 * key. Payloads are gzip-compressed and then AES-encrypted under a caller-supplied IV, and the
 * reverse path undoes both. On most failures a method logs the stack trace, puts the client into
 * its offline state and returns null.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;

#pragma warning disable CA1416

namespace FendaTro
{
    internal class FendaTroCryptoOperations
    {
        #region Variables
        /// <summary>
        /// Only the server's public half is embedded, so the client can wrap data for the server
        /// but can never unwrap what it wraps. The key in use is the ServerPublicKey setting, whose
        /// default is this text.
        /// </summary>
        private const string PUBLIC_KEY = "<RSAKeyValue><Modulus>ldvn4BQSx5QK17HkIVgdWN3mHDz60a/uOQFhZsnPt+mzBaqeKIGsCZk5COVKaBy0qQQX36hwTCxpWoMx+XHlvtlkT8Bh2nbonqSS3AXykhqwaHz03bY1fCYJbWe6+mTwT+8HMbgpFyr8CzkFAHgjaHmMfzRuPc5UjQlZIKADwMJwdkn4ULpe+2nLGOHGjLSpqxF7LCFbXIE+LqUFW7V6bTtliy0yefmIHXId1TRw6GWhW7OzFprtZ1y8YjADonND5ZOOzdpn0wgcFXn28W/bzDuvpi2hcH2Hj7qBKGELvC83YYqpEiKXDxStMFM8o6U56a+Nm7CbT3AJtu8+0fcnFQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        #endregion

        #region Methods
        /// <summary>
        /// Copies the SecureString into an unmanaged BSTR, reads it back as text and Base64-decodes
        /// it into the raw key bytes. A missing key or non-Base64 text lands in the catch, which
        /// logs, goes offline and returns null. Each call returns a new array, which the callers
        /// clear when done.
        /// </summary>
        public static byte[] ReadPrivateKey()
        {
            try
            {
                SecureString secureString = FendaTroSessionManager.ClientPrivateKey;
                IntPtr ps = IntPtr.Zero;

                try
                {
                    ps = Marshal.SecureStringToBSTR(secureString);
                    string key = Marshal.PtrToStringBSTR(ps);
                    return Convert.FromBase64String(key);
                }
                finally
                {
                    // Zeroes the unmanaged copy before freeing it, so the key text does not remain
                    // in freed memory.
                    Marshal.ZeroFreeBSTR(ps);
                }
            }
            catch (Exception e)
            {
                FendaTroNotificationOperations.ShowLogNotification("[ReadPrivateKey]: " + e.StackTrace);
                FendaTroStateOperations.ClientOfflineState();
                return null;
            }
        }

        /// <summary>
        /// A 128-bit AES key is 16 bytes, so its Base64 form is 24 characters ending in "==". OAEP
        /// encryption (the true argument) under a 2048-bit RSA key gives 256 bytes, which is 344
        /// Base64 characters.
        /// </summary>
        public static string GeneratePrivateKey()
        {
            using Aes aes = Aes.Create();
            using RSACryptoServiceProvider rsa = new(2048);

            aes.KeySize = 128;
            aes.GenerateKey();
            byte[] key = aes.Key;
            SecureString secureString = new();

            try
            {
                string convertedKey = Convert.ToBase64String(key);

                for (int index = 0; index < convertedKey.Length; index++)
                {
                    char charToAppend = convertedKey[index];
                    secureString.AppendChar(charToAppend);
                }

                // After this the SecureString cannot be modified, so the stored key is fixed until
                // a new one is generated.
                secureString.MakeReadOnly();
                // The key comes from the ServerPublicKey setting. If it fails to import, the
                // exception is thrown before the session key is replaced.
                rsa.FromXmlString(global::FendaTro.Properties.Settings.Default.ServerPublicKey);
                // The key is stored before encryption, so a failure in Encrypt leaves the new key
                // in the session while the method returns null.
                FendaTroSessionManager.ClientPrivateKey = secureString;
                return Convert.ToBase64String(rsa.Encrypt(key, true));
            }
            catch (Exception e)
            {
                FendaTroNotificationOperations.ShowLogNotification("[GeneratePrivateKey]: " + e.StackTrace);
                FendaTroStateOperations.ClientOfflineState();
                return null;
            }
            finally
            {
                // Clears the local raw key bytes on every path, including failures.
                Array.Clear(key, 0, key.Length);
            }
        }

        /// <summary>
        /// The UTF-8 text is gzip-compressed and then AES-encrypted with the default CBC mode and
        /// PKCS7 padding, so output length is a multiple of 16. The IV must be 16 bytes, and the
        /// same IV is needed to decrypt.
        /// </summary>
        public static byte[] CompressAndEncryptData(string data, byte[] iv)
        {
            byte[] key = ReadPrivateKey();

            // ReadPrivateKey has already logged and gone offline, so this throws to the caller
            // instead of returning null.
            if (key == null)
            {
                throw new CryptographicException();
            }

            using Aes aes = Aes.Create();

            try
            {
                aes.Key = key;
                aes.IV = iv;
                ICryptoTransform cryptoTransform = aes.CreateEncryptor(aes.Key, aes.IV);
                using MemoryStream memoryStream = new();
                // Ending this block closes gzip and then the CryptoStream, which writes the gzip
                // trailer and the final padded block. MemoryStream.ToArray still works after the
                // stream is closed.
                using (CryptoStream cryptoStream = new(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                {
                    using GZipStream gzipStream = new(cryptoStream, CompressionMode.Compress);
                    byte[] bytes = Encoding.UTF8.GetBytes(data);
                    gzipStream.Write(bytes, 0, bytes.Length);
                }
                cryptoTransform.Dispose();
                return memoryStream.ToArray();
            }
            catch (Exception e)
            {
                FendaTroNotificationOperations.ShowLogNotification("[CompressAndEncryptData]: " + e.StackTrace);
                FendaTroStateOperations.ClientOfflineState();
                return null;
            }
            finally
            {
                Array.Clear(key, 0, key.Length);
            }
        }

        /// <summary>
        /// Reverses CompressAndEncryptData using the same key and IV. A wrong key or IV, or damaged
        /// data, shows up as a padding or gzip exception, which the catch turns into null.
        /// </summary>
        public static string DecryptAndDecompressData(byte[] data, byte[] iv)
        {
            byte[] key = ReadPrivateKey();

            if (key == null)
            {
                throw new CryptographicException("Invalid private key");
            }

            using Aes aes = Aes.Create();

            try
            {
                aes.Key = key;
                aes.IV = iv;
                ICryptoTransform cryptoTransform = aes.CreateDecryptor(aes.Key, aes.IV);
                using MemoryStream memoryStream = new(data);
                using CryptoStream cryptoStream = new(memoryStream, cryptoTransform, CryptoStreamMode.Read);
                using MemoryStream decompressedStream = new();
                using (GZipStream gzipStream = new(cryptoStream, CompressionMode.Decompress))
                {
                    gzipStream.CopyTo(decompressedStream);
                }
                cryptoTransform.Dispose();
                return Encoding.UTF8.GetString(decompressedStream.ToArray());
            }
            catch (Exception e)
            {
                FendaTroNotificationOperations.ShowLogNotification("[DecryptAndDecompressData]: " + e.StackTrace);
                FendaTroStateOperations.ClientOfflineState();
                return null;
            }
            finally
            {
                Array.Clear(key, 0, key.Length);
            }
        }

        /// <summary>
        /// Each call creates a new Aes instance, so every call yields a fresh random 16-byte IV.
        /// </summary>
        public static byte[] GenerateIV()
        {
            using Aes aes = Aes.Create();

            try
            {
                aes.GenerateIV();
                return aes.IV;
            }
            catch (Exception e)
            {
                FendaTroNotificationOperations.ShowLogNotification("[GenerateIV]: " + e.StackTrace);
                FendaTroStateOperations.ClientOfflineState();
                return null;
            }
        }

        /// <summary>
        /// OAEP with SHA-1 on a 2048-bit key allows at most 214 plaintext bytes (256 minus 42).
        /// Longer UTF-8 input throws, so the method logs, goes offline and returns null.
        /// </summary>
        public static string EncryptRSA(string data)
        {
            using RSACryptoServiceProvider rsa = new(2048);

            try
            {
                rsa.FromXmlString(global::FendaTro.Properties.Settings.Default.ServerPublicKey);
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(data), true));
            }
            catch (Exception e)
            {
                FendaTroNotificationOperations.ShowLogNotification("[EncryptRSA]: " + e.StackTrace);
                FendaTroStateOperations.ClientOfflineState();
                return null;
            }
        }
        #endregion
    }
}
