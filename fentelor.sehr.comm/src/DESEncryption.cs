/*
 * Encrypts and decrypts byte arrays with DES in the framework's default mode and padding, handing
 * the result back by replacing the caller's array through the ref parameter. Both directions write
 * the input through a CryptoStream into a MemoryStream, so the stream's bytes are complete only
 * after FlushFinalBlock. The static string helpers combine UTF-16 text, Base64 and the class-level
 * 8-byte key, so DesDecryptString reverses only what DesEncryptString produced.
 */
using System;
using System.Text;
using System.IO;

namespace fentelor.sehr.comm
{
	/// <summary>
	/// DESEncryption类的摘要说明。
	/// 使用DES进行加密算法
	/// </summary>
	public class DESEncryption:EHREncryption
	{
		/// <summary>
		/// 重载加密方法，使用DES算法进行加密
		/// </summary>
		/// <param name="byteKey">加密键</param>
		/// <param name="byteData">要加密的数据</param>
		public override void Encrypt(Byte[] byteKey, ref Byte[] byteData)
		{
			//加密数据使用字节数组定义
			MemoryStream msEncrypt = new MemoryStream();
			//定义DES密码服务对象来加密数据
			System.Security.Cryptography.DESCryptoServiceProvider DES;
			DES = new System.Security.Cryptography.DESCryptoServiceProvider();

			//传入加密密匙和初始化向量
			DES.Key = byteKey;
			// The IV comes from the same bytes as the key, and Decrypt sets it the same way; if
			// the two differed, the first decrypted block would not match.
			DES.IV = byteKey;
			//建立加密对象的密钥和偏移量
			System.Security.Cryptography.
				ICryptoTransform transform = DES.CreateEncryptor();
			//定义加密文件的CryptoStream
			System.Security.Cryptography.
				CryptoStream csEncrypt = new System.Security.Cryptography.
					CryptoStream(msEncrypt, transform, System.Security.Cryptography.
					CryptoStreamMode.Write);
			//写入数据
			csEncrypt.Write(byteData, 0, byteData.Length);
			//结束流的加密操作
			csEncrypt.FlushFinalBlock();
			// Read only after FlushFinalBlock so the padded final block is included; with the
			// default PKCS7 padding, a 10-byte input becomes 16 bytes.
			byteData = msEncrypt.ToArray();
			csEncrypt.Close();
		}
		/// <summary>
		/// 重载的DES解密方法
		/// </summary>
		/// <param name="byteKey">解密KEY</param>
		/// <param name="byteData">解密的数据</param>
		public override void Decrypt(Byte[] byteKey, ref Byte[] byteData)
		{
			System.Security.Cryptography.
				DESCryptoServiceProvider DES = new System.Security.Cryptography.
				DESCryptoServiceProvider();

			//给初始化向量和密KEY设置初始化数据
			DES.Key = byteKey;
			DES.IV = byteKey;
			//判断对象用于解密的计算
			System.Security.Cryptography.ICryptoTransform transform =
				DES.CreateDecryptor();
			//新建内存流存储解密数据
			MemoryStream msDecrypt = new MemoryStream();
			//建立以进行解密计算的CryptoStream
			System.Security.Cryptography.CryptoStream csDecrypt
				= new System.Security.Cryptography.CryptoStream(msDecrypt,
				transform, System.Security.Cryptography.CryptoStreamMode.Write);
			//传入待解密数据
			csDecrypt.Write(byteData, 0, byteData.Length);
			// This strips the padding. A wrong key or damaged data usually surfaces here as a
			// CryptographicException rather than as garbage output.
			csDecrypt.FlushFinalBlock();
			byteData = msDecrypt.ToArray();
			csDecrypt.Close();
		}
		/// <summary>
		/// 获得类对象的类型
		/// </summary>
		/// <returns></returns>
		public override EHREncryptionType GetObjectType()
		{
			return EHREncryptionType.DES;
		}
		/// <summary>
		/// 用DES密钥加密一个字符串
		/// </summary>
		/// <param name="message">去加密的字符串</param>
		/// <returns>加密字符串(base64编码)</returns>
		public static string DesEncryptString(string message)
		{
			DESEncryption DESE = new DESEncryption();
			// UTF-16 uses two bytes per character: "abc" gives 6 bytes, which encrypt to 8 bytes
			// and then become 12 Base64 characters.
			Byte[] data = System.Text.Encoding.Unicode.GetBytes(message);
			//使用DES密钥加密数据
			DESE.Encrypt(byteKey, ref data);
			return Convert.ToBase64String(data);
		}
		/// <summary>
		/// 用DES密钥解密一个字符串
		/// </summary>
		/// <param name="encryption">去解密的字符串(base64编码)</param>
		/// <returns>解密字符串</returns>
		public static string DesDecryptString(string encryption)
		{
			//解码
			Byte[] data = Convert.FromBase64String(encryption);
			DESEncryption DESD = new DESEncryption();
			//使用默认的DES密钥解密数据
			DESD.Decrypt(byteKey, ref data);
			// Decoding must use the same UTF-16 encoding as DesEncryptString, or the text comes
			// back garbled.
			return System.Text.Encoding.Unicode.GetString(data);
		}

		//8字节的密钥
		static private byte[] byteKey = { 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0xEF };
	}
}
