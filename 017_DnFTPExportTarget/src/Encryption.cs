using System;
using System.Security.Cryptography;
using System.Text;

namespace DnFTPExportTarget
{
  /// <summary>
  /// Keeps passwords out of the stored files in clear text: Triple DES with a key made from the
  /// given phrase, as Base64. An empty string stays empty.
  /// </summary>
  public static class Encryption
  {
    public static string EncryptString(string text, string key)
    {
      if (string.IsNullOrEmpty(text))
        return "";
      using (var des = CreateAlgorithm(key))
      using (var encryptor = des.CreateEncryptor())
      {
        byte[] data = Encoding.UTF8.GetBytes(text);
        return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
      }
    }

    public static string DecryptString(string text, string key)
    {
      if (string.IsNullOrEmpty(text))
        return "";
      using (var des = CreateAlgorithm(key))
      using (var decryptor = des.CreateDecryptor())
      {
        byte[] data = Convert.FromBase64String(text);
        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
      }
    }

    private static TripleDES CreateAlgorithm(string key)
    {
      var des = TripleDES.Create();
      using (var md5 = MD5.Create())
        des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
      des.Mode = CipherMode.ECB;
      des.Padding = PaddingMode.PKCS7;
      return des;
    }
  }
}
