/*
 * Encrypts strings into base64 text and decrypts them back. Both directions use one Rijndael
 * instance, built once from fixed base64 key and IV values and shared by every crypto object. Each
 * call makes its own encryptor or decryptor from that instance.
 */
using System;
using System.Data;
using System.Text;
using System.Security.Cryptography;

namespace selmero
{
     internal class crypto
    {
        private static SymmetricAlgorithm InitializeEncryptionAlgorithm()
        {
            Rijndael r = Rijndael.Create();

            r.Key = Convert.FromBase64String("<BASE64_ENCRYPTION_KEY>");

            r.IV = Convert.FromBase64String("<BASE64_ENCRYPTION_IV>");
            return r;
        }

        /// <summary>
        /// The static initializer runs once, so every instance and every call uses the same key and
        /// IV.
        /// </summary>
        private static SymmetricAlgorithm encryptionAlgorithm = InitializeEncryptionAlgorithm();

        public string EncryptString(string clearText)
        {
            // Convert to text to encrypt into an array of bytes, and then encrypt
            // them directly into a different array of bytes 
            byte[] clearTextBytes = Encoding.UTF8.GetBytes(clearText);
            // With Rijndael's default 16-byte block and PKCS7 padding, "abc" (3 UTF-8 bytes) pads
            // to one block, giving 24 base64 characters.
            byte[] encryptedBytes = encryptionAlgorithm.CreateEncryptor().TransformFinalBlock(
            clearTextBytes, 0, clearTextBytes.Length);

            // Encode the resulting byte array using base64.
            return Convert.ToBase64String(encryptedBytes);
        }

        public string DecryptString(string encryptedEncodedText)
        {
            // Decode the text back to a byte array, and then decrypt them  
            // back to a clear text string 
            try
            {
                byte[] encryptedBytes = Convert.FromBase64String(encryptedEncodedText);
                byte[] clearTextBytes = encryptionAlgorithm.CreateDecryptor().TransformFinalBlock(
                    encryptedBytes, 0, encryptedBytes.Length);

                return Encoding.UTF8.GetString(clearTextBytes);
            }
            catch (FormatException)
            {
            }
            catch (CryptographicException)
            {
            }

            // Reached when the input is not valid base64 or fails to decrypt or unpad under this
            // key, so callers must check for null.
            return null;
        }

    }

    
}
