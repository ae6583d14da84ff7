/*
 * Converts text to and from Base64 with DES, using one fixed key string and one fixed 8-byte IV
 * that both methods share, so EncryptString output round-trips through DecryptString.
 * EncryptString goes from UTF-8 bytes to DES to Base64, and DecryptString undoes each step in
 * reverse order.
 */
using Android.Content.Res;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace signals
{
    class Classhelp
    {


        public string DecryptString(string inputString)
        {

            MemoryStream ms = null;
            try
            {

                byte[] key = { };
                byte[] IV = { 12, 21, 43, 17, 57, 35, 67, 27 };
                string strKey = "KEY_HERE";

                // DES takes only an 8-byte key, so the UTF-8 encoding of the key string must be
                // exactly 8 bytes; otherwise CreateDecryptor throws, and the catch below receives
                // the exception.
                key = System.Text.Encoding.UTF8.GetBytes(strKey);

                byte[] inputByteArray = new byte[inputString.Length];

                inputByteArray = Convert.FromBase64String(inputString);

                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                ms = new MemoryStream();
                ICryptoTransform desdecrypt = des.CreateDecryptor(key, IV);
                // Decrypted bytes collect in ms. FlushFinalBlock strips the padding from the last
                // block, since DESCryptoServiceProvider defaults to CBC mode with PKCS7 padding.
                CryptoStream cs = new CryptoStream(ms, desdecrypt, CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
            }
            catch (Exception e) { }

            return System.Text.Encoding.UTF8.GetString(ms.ToArray());

        }


        public string EncryptString(string inputString)
        {
            MemoryStream ms = null;
            try
            {
                byte[] key = { };
                byte[] IV = { 12, 21, 43, 17, 57, 35, 67, 27 }; // define IV
                string strKey = "KEY_HERE";

                key = System.Text.Encoding.UTF8.GetBytes(strKey);
                byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(inputString);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();


                ms = new MemoryStream();
                ICryptoTransform desencrypt = des.CreateEncryptor(key, IV);
                CryptoStream cs = new CryptoStream(ms, desencrypt, CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock pads and writes the last block, so the output is the input
                // rounded up to the next multiple of 8 bytes; for example, 5 UTF-8 bytes give 8,
                // and 8 give 16.
                cs.FlushFinalBlock();
            }
            catch (Exception e) { }
            return Convert.ToBase64String(ms.ToArray());




        }


    }
}
