using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TelmeTo.Data
{
	/// <summary>
	/// Keeps the account passwords in connections.xml unreadable: AES with a key derived from the
	/// given key text, stored as Base64 with the random IV in front. An empty text stays empty.
	/// </summary>
	public static class Encryption
	{
		private static readonly byte[] Salt = Encoding.UTF8.GetBytes( "TelmeTo.connections" );

		public static string EncryptString( string text, string key )
		{
			if( String.IsNullOrEmpty( text ) )
				return "";

			using( Aes aes = CreateAes( key ) )
			using( MemoryStream output = new MemoryStream() )
			{
				aes.GenerateIV();
				output.Write( aes.IV, 0, aes.IV.Length );
				using( CryptoStream crypto = new CryptoStream( output, aes.CreateEncryptor(), CryptoStreamMode.Write ) )
				{
					byte[] data = Encoding.UTF8.GetBytes( text );
					crypto.Write( data, 0, data.Length );
				}
				return Convert.ToBase64String( output.ToArray() );
			}
		}

		/// <summary>
		/// The text EncryptString gave with the same key; text that is not such (another key,
		/// edited by hand) throws.
		/// </summary>
		public static string DecryptString( string encrypted, string key )
		{
			if( String.IsNullOrEmpty( encrypted ) )
				return "";

			byte[] data = Convert.FromBase64String( encrypted );
			using( Aes aes = CreateAes( key ) )
			{
				byte[] iv = new byte[aes.BlockSize / 8];
				Array.Copy( data, iv, iv.Length );
				aes.IV = iv;
				using( MemoryStream input = new MemoryStream( data, iv.Length, data.Length - iv.Length ) )
				using( CryptoStream crypto = new CryptoStream( input, aes.CreateDecryptor(), CryptoStreamMode.Read ) )
				using( StreamReader reader = new StreamReader( crypto, Encoding.UTF8 ) )
				{
					return reader.ReadToEnd();
				}
			}
		}

		private static Aes CreateAes( string key )
		{
			Aes aes = Aes.Create();
			using( Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes( key ?? "", Salt, 1000 ) )
			{
				aes.Key = derive.GetBytes( 32 );
			}
			return aes;
		}
	}
}
