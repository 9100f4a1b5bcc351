/*
 * Encrypts a password with single DES in ECB mode with zero padding, under a key derived from a
 * fixed ASCII string, and returns Base64 text; null, empty input or any exception yields an empty
 * string.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace VALLANOR.Embedded.CustomAction
{
    public class SecurePassword
    {
        public static string Encrypt(string password)
        {
            string encryptedPassword = string.Empty;

            if (!string.IsNullOrEmpty(password))
            {
                try
                {
                    byte[] passwordToEncrypt = new System.Text.UTF8Encoding().GetBytes(password);
                    byte[] encryptedPasswordBytes = null;

                    byte[] keyStringBytes = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER");

                    byte[] key = new byte[8];
                    byte[] iv = new byte[8];

                    for (int i = 0; i < 8; i++)
                    {
                        // Takes every second byte of the key string in reverse order and adds one:
                        // i=0 reads index 14 and i=7 reads index 0, so the string needs at least
                        // 15 bytes.
                        key[i] = (byte)(keyStringBytes[(7 - i) * 2] + 1);
                    }

                    DES des = DES.Create();
                    // Zero padding rounds up to whole 8-byte blocks: a 10-byte password gives 16
                    // bytes and 24 Base64 characters, while an exact 8-byte one gets no extra
                    // block.
                    des.Padding = PaddingMode.Zeros;
                    des.Mode = CipherMode.ECB;

                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (ICryptoTransform encryptTransform = des.CreateEncryptor(key, iv))
                        {
                            using (CryptoStream encryptStream = new CryptoStream(stream, encryptTransform, CryptoStreamMode.Write))
                            {
                                encryptStream.Write(passwordToEncrypt, 0, passwordToEncrypt.Length);
                                encryptStream.FlushFinalBlock();
                            }
                        }
                        encryptedPasswordBytes = stream.ToArray();
                    }

                    encryptedPassword = Convert.ToBase64String(encryptedPasswordBytes);
                }
                catch
                {
                }
            }

            return encryptedPassword;
        }
    }
}
