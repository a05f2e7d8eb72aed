using System;
using System.Text;
using System.Security.Cryptography;

namespace DrameLio.Data
{
    /// <summary>
    /// LocalMachine scope binds the data to this machine: any account on it can decrypt, another
    /// machine cannot, and DecryptData then returns null. The entropy must stay the same, or stored
    /// passwords can no longer be decrypted.
    /// </summary>
    public static class DataProtector
    {
        // Data entropy for increased protection.
        private const String EntropyValue = "tradosstudioaddin";

        // Encrypt.
        public static String EncryptData(String stringToEncrypt)
        {
            try
            {
                // Encrypt the data and store the result in a new byte array.
                // Do not overwrite the original.
                if (stringToEncrypt == null)
                    return null;
                byte[] encryptedValue = ProtectedData.Protect(Encoding.Unicode.GetBytes(stringToEncrypt),
                    Encoding.Unicode.GetBytes(EntropyValue),
                    DataProtectionScope.LocalMachine);

                return Convert.ToBase64String(encryptedValue);
            }
            catch (CryptographicException)
            { 
                // For some reason it could not be encrypted
                return null;
            }
        }

        // Decrypt.
        public static String DecryptData(String stringToDecrypt)
        {
            // Only CryptographicException is caught. Input that is not Base64 raises
            // FormatException to the caller.
            try
            {
                // Decrypt the data and store the result in a byte array.
                // Do not overwrite the original.
                byte[] valueData = ProtectedData.Unprotect(Convert.FromBase64String(stringToDecrypt),
                    Encoding.Unicode.GetBytes(EntropyValue),
                    DataProtectionScope.LocalMachine);
                
                // UTF-16, matching the encoding used in EncryptData.
                return Encoding.Unicode.GetString(valueData);
            }
            catch (CryptographicException)
            { 
                // For some reason it could not be decrypted
                return null;
            }
        }
    }
}
