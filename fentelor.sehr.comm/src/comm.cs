using System.Security.Cryptography;
using System.Transactions;
using System.IO.Compression;


namespace fentelor.sehr.comm
{
	/// <summary>
	/// 编码类型枚举
	/// </summary>
	public enum EHREncoderType
	{
		/// <summary>
		/// BASE64编码
		/// </summary>
		Base64,
		/// <summary>
		/// 基于Unicode的BASE64编码，功能等同Base64编码
		/// 返回的字符串是基于Unicode汉字的BASE64编码
		/// </summary>
		SEHR,
	}
	/// <summary>
	/// 加密类型枚举
	/// </summary>
	public enum EHREncryptionType
	{
		/// <summary>
		/// 不进行加密
		/// </summary>
		Dummy,
		/// <summary>
		/// 使用DES加密
		/// </summary>
		DES,
	}

	/// <summary>
	/// 压缩代码
	/// </summary>
	public enum EHRCompressionType
	{
		/// <summary>
		/// 不进行任何压缩
		/// </summary>
		Dummy,
		/// <summary>
		/// 使用Gzip进行压缩
		/// </summary>
		GZip
	}
}
