/*
 * Provides symmetric TripleDES encryption and decryption of byte arrays, strings and whole files,
 * deriving the cipher key from a passphrase. Each public operation turns the passphrase into key
 * bytes, either its MD5 hash or its raw UTF-8 bytes, and then runs a single ECB transform with
 * PKCS7 padding. String overloads wrap the byte methods with UTF-8 and Base64 conversion.
 * Overloads without a key argument read the static Key, so it must be set before they are called.
 * The file helpers read the whole file into memory and decrypt it, either to verify it or to
 * rewrite it under a new key.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MIVEVO.Encryption
{
	public class CryptoEngine
	{

		/// <summary>
		/// Shared by every caller in the process through Key; the overloads without a key argument
		/// read it.
		/// </summary>
		public static string myKey = String.Empty;
		public static string Key
		{
			get { return myKey; }
			set { myKey = value; }
		}


		public static byte[] Encrypt(byte[] ArrayToEncrypt, string aKey, bool useHashing)
		{
			byte[] keyArray;
			// MD5 yields 16 bytes, which is a valid TripleDES key length; without hashing, the
			// UTF-8 bytes must be 16 or 24 long or the Key assignment throws.
			if (useHashing)
			{
				var hashmd5 = new MD5CryptoServiceProvider();
			    keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(aKey));
				hashmd5.Clear();
			}
			else
				keyArray = UTF8Encoding.UTF8.GetBytes(aKey);

			var tdes = new TripleDESCryptoServiceProvider();
			tdes.Key = keyArray;
			tdes.Mode = CipherMode.ECB;
			tdes.Padding = PaddingMode.PKCS7;

			ICryptoTransform cTransform = tdes.CreateEncryptor();
			// PKCS7 pads to the next multiple of 8, so 5 input bytes give 8 and 8 input bytes give
			// 16.
			byte[] resultArray =
			  cTransform.TransformFinalBlock(ArrayToEncrypt, 0, ArrayToEncrypt.Length);
			tdes.Clear();
			return resultArray;
		}

		public static byte[] Encrypt(byte[] ArrayToEncrypt, bool useHashing)
		{
			return Encrypt(ArrayToEncrypt, Key, useHashing);
		}

		public static string Encrypt(string Value, string key, bool useHashing)
		{
			byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(Value);
			toEncryptArray = Encrypt(toEncryptArray, key, useHashing);
			// Base64 makes the binary ciphertext storable as text; the string Decrypt expects this
			// form.
			return Convert.ToBase64String(toEncryptArray);
		}


		public static string Decrypt(string Value, string key, bool useHashing)
		{
			byte[] toEncryptArray = Convert.FromBase64String(Value);
			toEncryptArray = Decrypt(toEncryptArray, key, useHashing);
			return UTF8Encoding.UTF8.GetString(toEncryptArray);
		}


		public static byte[] Decrypt(byte[] EncryptedArray, string aKey, bool useHashing)
		{
			byte[] keyArray;
			if (useHashing)
			{
				var hashmd5 = new MD5CryptoServiceProvider();
			    keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(aKey));
				hashmd5.Clear();
			}
			else
				keyArray = UTF8Encoding.UTF8.GetBytes(aKey);

			var tdes = new TripleDESCryptoServiceProvider();
			tdes.Key = keyArray;
			tdes.Mode = CipherMode.ECB;
			tdes.Padding = PaddingMode.PKCS7;

			ICryptoTransform cTransform = tdes.CreateDecryptor();
			byte[] resultArray =
			  cTransform.TransformFinalBlock(EncryptedArray, 0, EncryptedArray.Length);
			tdes.Clear();
			return resultArray;

		}

		public static byte[] Decrypt(byte[] EncryptedArray, bool useHashing)
		{
			return Decrypt(EncryptedArray, Key, useHashing);
		}

		/// <summary>
		/// Decrypts and discards the result, so its only observable effect is any exception the key
		/// setup or the final transform raises.
		/// </summary>
		public static void Check(byte[] EncryptedArray, string aKey, bool useHashing)
		{
			string keyString = aKey;
			byte[] keyArray;
			if (useHashing)
			{
				var hashmd5 = new MD5CryptoServiceProvider();
				keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(keyString));
				hashmd5.Clear();
			}
			else
				keyArray = UTF8Encoding.UTF8.GetBytes(keyString);

			var tdes = new TripleDESCryptoServiceProvider();
			tdes.Key = keyArray;
			tdes.Mode = CipherMode.ECB;
			tdes.Padding = PaddingMode.PKCS7;

			ICryptoTransform cTransform = tdes.CreateDecryptor();
			cTransform.TransformFinalBlock(EncryptedArray, 0, EncryptedArray.Length);
			tdes.Clear();
		}

		public static void ReencryptFile (string Filename, string OldKey, string NewKey, bool useHashing)
		{
			//load the key from the file
	        using( var keystream = new FileStream(Filename, FileMode.Open, FileAccess.Read) )			
			{
				var encryptedData = ReadFully(keystream);
				// Closing the read stream before reopening the same path for writing avoids a
				// sharing conflict.
				keystream.Close();
				// Decryption completes before the file is opened for writing, so a failure here
				// leaves the original file unchanged.
				encryptedData = CryptoEngine.Decrypt(encryptedData, OldKey, useHashing);
				encryptedData = CryptoEngine.Encrypt(encryptedData, NewKey, useHashing);			

				// FileMode.Create truncates the file, so the new ciphertext fully replaces the old
				// one even when it is shorter.
				using (var writer = new FileStream(Filename, FileMode.Create, FileAccess.Write))
				{
				    writer.Write(encryptedData, 0, encryptedData.Length);
					writer.Flush();
					writer.Close();
				}
			}
		}
		public static void CheckFile(string Filename, string aKey, bool useHashing)
		{
			//load the key from the file
	        using( var keystream = new FileStream(Filename, FileMode.Open, FileAccess.Read) )			
			{
				var encryptedData = ReadFully(keystream);
				keystream.Close();
				CryptoEngine.Check(encryptedData, aKey, useHashing);
			}
		}


		private static byte[] ReadFully(Stream stream)
		{
			var buffer = new byte[32768];
			using (var ms = new MemoryStream())
			{
				while (true)
				{
					var read = stream.Read(buffer, 0, buffer.Length);
					// Read returns 0 only at end of stream, so the loop collects the entire
					// content in 32 KiB chunks.
					if (read <= 0)
						return ms.ToArray();
					ms.Write(buffer, 0, read);
				}
			}
		}
	}
}
