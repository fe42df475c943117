using System.Security.Cryptography;

namespace fentelor.sehr.comm
{
	/// <summary>
	/// Protects the data sent to the health bureau.
	/// Format of CDEEHelper (what the bureau undoes):
	/// text = SEHR encoding (the same text as Base64) of AES-128-CBC, PKCS7 padding, Key = IV = aesKey
	/// (IV = key, as DESEncryption does), of the GZip-compressed data;
	/// encryptedKey = SEHR encoding of RSA PKCS#1 v1.5 (fOAEP false) of the 16-byte aesKey with the
	/// public key blob (RSACryptoServiceProvider.ExportCspBlob(false)).
	/// </summary>
	public static class CDataHelper
	{
		/// <summary>
		/// sehr.crypto.dll's EncodeU (Unicode+Base64): a null pwszEncode sets plngEncodeSize to the size needed
		/// </summary>
		public static int EncodeU(byte[] pbyteSource, int lngSourceSize, byte[] pwszEncode, ref int plngEncodeSize)
		{
			return SEHREncoder.NativeMethods.EncodeU(pbyteSource, lngSourceSize, pwszEncode, ref plngEncodeSize);
		}

		/// <summary>
		/// Fills the 16-byte key with random bytes
		/// </summary>
		public static void GenerateKey128(byte[] byteKey)
		{
			new RNGCryptoServiceProvider().GetBytes(byteKey);
		}

		/// <summary>
		/// Compresses, encrypts with the AES key and encodes the data into strData; encrypts the AES key
		/// with the RSA public key and encodes it into strKey
		/// </summary>
		public static void CDEEHelper(byte[] byteData, byte[] aesKey, byte[] publicKey, ref string strData, ref string strKey)
		{
			EHRCompression.CreateObject(EHRCompressionType.GZip).Compress(ref byteData);
			EHREncoder encoder = EHREncoder.CreateObject(EHREncoderType.SEHR);
			strData = encoder.Encode(Crypt(aesKey, byteData, true));
			RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
			rsa.ImportCspBlob(publicKey);
			strKey = encoder.Encode(rsa.Encrypt(aesKey, false));
		}

		/// <summary>
		/// The way back of CDEEHelper's data: decodes, decrypts with the AES key and decompresses strData, UTF-16 (Unicode) text like the data the callers give
		/// </summary>
		public static void DDDHelper(ref string strData, byte[] aesKey)
		{
			byte[] byteData = Crypt(aesKey, EHREncoder.CreateObject(EHREncoderType.SEHR).Decode(strData), false);
			EHRCompression.CreateObject(EHRCompressionType.GZip).Decompress(ref byteData);
			strData = new System.Text.UnicodeEncoding().GetString(byteData);
		}

		private static byte[] Crypt(byte[] aesKey, byte[] byteData, bool encrypt)
		{
			RijndaelManaged aes = new RijndaelManaged();
			aes.Key = aesKey;
			aes.IV = aesKey;
			ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
			return transform.TransformFinalBlock(byteData, 0, byteData.Length);
		}
	}
}
