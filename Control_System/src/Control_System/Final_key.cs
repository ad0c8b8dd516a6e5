/*
 * Holds shared static values and string helpers. EncryptData and DecryptData turn a string into
 * Base64 AES ciphertext and back, and GetHash renders an MD5 digest of a string through
 * GetHexString. Both cipher methods derive the key and IV the same way from Encryptionkey and the
 * fixed salt, so DecryptData reverses EncryptData only while both stay unchanged. Finull_Sarial
 * and SalesNumber are public static fields that any code can read or set.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Control_System
{
    public static class Final_key
    {
        private static string Encryptionkey = "ENCRYPTION_KEY_PLACEHOLDER";
        public static string Finull_Sarial="";
        public static int SalesNumber= 50;
        /// <summary>
        /// Encodes the text as UTF-16, encrypts it with the derived key and IV, and returns Base64.
        /// On any exception it shows the message and returns the input unchanged.
        /// </summary>
        public static string EncryptData(string cLeartext)
        {
            try
            {
                byte[] clearBytes = Encoding.Unicode.GetBytes(cLeartext);
                using (Aes encryptor = Aes.Create())
                {

                    Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(Encryptionkey, new byte[]
                        { 0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00, 0x00, 0x00, 0x00 });
                    // Key and IV come from one derivation stream: the first 32 bytes become the
                    // AES-256 key and the next 16 the IV. Swapping these two calls would change
                    // both.
                    encryptor.Key = pdb.GetBytes(32);
                    encryptor.IV = pdb.GetBytes(16);
                    using (MemoryStream ms = new MemoryStream())
                    {

                        using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            cs.Write(clearBytes, 0, clearBytes.Length);
                            // Closing the CryptoStream writes the final padded block into ms;
                            // reading ms before this would miss it.
                            cs.Close();
                        }
                        cLeartext = Convert.ToBase64String(ms.ToArray());
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            return cLeartext;
        }
        /// <summary>
        /// Reverses EncryptData using the same derivation. Invalid Base64 or a wrong key throws
        /// inside the try, and the input is then returned as given, with no message.
        /// </summary>
        public static string DecryptData(string ciphertext)
        {
            try
            {
                byte[] cipherBytes = Convert.FromBase64String(ciphertext);
                using (Aes encryptor = Aes.Create())
                {

                    Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(Encryptionkey, new byte[]
                        { 0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00, 0x00, 0x00, 0x00 });
                    encryptor.Key = pdb.GetBytes(32);
                    encryptor.IV = pdb.GetBytes(16);
                    using (MemoryStream ms = new MemoryStream())
                    {

                        using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cs.Write(cipherBytes, 0, cipherBytes.Length);
                            cs.Close();
                        }
                        ciphertext = Encoding.Unicode.GetString(ms.ToArray());
                    }
                }
            }
            catch
            {

            }
            return ciphertext;
        }
        public static string GetHash(string s)
        {
            MD5CryptoServiceProvider HashTool = new MD5CryptoServiceProvider();

            // Characters outside ASCII become '?' here before hashing.
            Byte[] PhraseAsByte = new ASCIIEncoding().GetBytes(s);

            Byte[] EncryptedBytes = HashTool.ComputeHash(PhraseAsByte);

            return GetHexString(EncryptedBytes);
        }

        /// <summary>
        /// Builds the text from two numbers per byte, with a dash after every second byte except
        /// the last: the 16 MD5 bytes give 8 groups and 7 dashes.
        /// </summary>
        private static string GetHexString(byte[] bt)
        {
            string s = string.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte bit = bt[i];
                int n, n1, n2;

                n = (int)bit;
                n1 = n & 2;
                n2 = (n >> 4) & 15;

                s += n2.ToString();

                s += n1.ToString();

                if ((i + 1) != bt.Length && (i + 1) % 2 == 0) s += "-";
            }
            return s;
        }
    }
}
