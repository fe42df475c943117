using System;
using System.Text;
using System.Runtime.InteropServices;

namespace fentelor.sehr.comm
{
	/// <summary>
	/// EHREncoder的摘要说明。
	/// EHREncoder为抽象类,代表数据编码或解码实现的类
	/// 目前有两种实现：
	/// 1、使用Base64进行编码
	/// 2、在Base64的基础上使用Unicode
	/// 
	/// 编码类不提供单独创建对象实例的构造函数
	/// 而是使用工厂方法CreateObject创建一个对象实例对象
	/// </summary>
	public abstract class EHREncoder
	{
		/// <summary>
		/// 对二进制数据进行编码
		/// </summary>
		/// <param name="byteData">需要进行编码的二进制数组</param>
		/// <returns>返回编码后的字符串</returns>
		public abstract string Encode(byte[] byteData);
		/// <summary>
		/// 对字符串进行解码
		/// </summary>
		/// <param name="strDecode">需要解码的字符串</param>
		/// <returns>返回解码后的二进制数组</returns>
		public abstract byte[] Decode(string strDecode);
		/// <summary>
		/// 返回对象的编码类型
		/// </summary>
		/// <returns></returns>
		public abstract EHREncoderType GetObjectType();
		/// <summary>
		/// 工厂方法,创建一个编码对象,其编码类型是EHREncoderType.Base64
		/// </summary>
		/// <returns>返回编码类型EHREncoderType.Base64编码类EHREncoder对象实例</returns>
		public static EHREncoder CreateObject()
		{
			// Without an argument plain Base64 is chosen, which does not need sehr.crypto.dll.
			return CreateObject(EHREncoderType.Base64);
		}
		/// <summary>
		/// 工厂方法,将根据指定的编码类型创建编码对象
		/// </summary>
		/// <param name="type">编码类型</param>
		/// <returns>返回指定编码类型的编码类型EHREncoder对象实例</returns>
		public static EHREncoder CreateObject(EHREncoderType type)
		{
			if (type == EHREncoderType.Base64)
				return new Base64Encoder();
			if (type == EHREncoderType.SEHR)
				return new SEHREncoder();
			// Reached for any other value, such as an integer cast to EHREncoderType.
			throw new EHRException("不正确的编码类型");
		}
	}
	/// <summary>
	/// 使用标准的Convert类进行编码
	/// </summary>
	public class Base64Encoder: EHREncoder
	{
		/// <summary>
		/// 重载Encode方法
		/// 采用Base64的编码方式
		/// </summary>
		/// <param name="byteData">需要进行编码的二进制数组</param>
		/// <returns>返回编码后的字符串</returns>
		public override string Encode(byte[] byteData)
		{
			return Convert.ToBase64String(byteData);
		}
		/// <summary>
		/// 重载Decode方法
		/// 采用Base64的编码方式
		/// </summary>
		/// <param name="strDecode">需要解码的字符串</param>
		/// <returns>返回解码后的二进制数组</returns>
		public override byte[] Decode(string strDecode)
		{
			return Convert.FromBase64String(strDecode);
		}
		/// <summary>
		/// 返回对象的编码类型
		/// </summary>
		/// <returns></returns>
		public override EHREncoderType GetObjectType()
		{
			return EHREncoderType.Base64;
		}
	}
	/// <summary>
	/// 使用SEHR命令实现数据编码
	/// </summary>
	public class SEHREncoder: EHREncoder
	{
		/// <summary>
		/// 重载Encode方法，使用Unicode+BASE64
		/// </summary>
		/// <param name="byteData">需要进行编码的二进制数组</param>
		/// <returns>返回编码后的字符串</returns>
		public override string Encode(byte[] byteData)
		{
			// EncodeU is called twice. The first call passes a null buffer so nSize receives the
			// required byte count. The second fills a buffer of that size.
			int nSize=0;
			//获得编码后的大小
			if (NativeMethods.EncodeU(byteData, byteData.Length, null, ref nSize) != 0)
				throw new EHRException("sehr.crypto.dll.EncodeU错误");
			//为编码后的字符串分配空间
			byte[] byteEncode = new byte[nSize];
			//真正进行编码
			if (NativeMethods.EncodeU(byteData, byteData.Length, 
				byteEncode, ref nSize) != 0)
				throw new EHRException("sehr.crypto.dll.EncodeU错误");
			//将编码转换成Unicode的字符编码
			UnicodeEncoding ue=new UnicodeEncoding();
			// The native buffer holds UTF-16 little-endian bytes, two per character, so 8 bytes
			// give 4 characters. The nSize from the second call is used, so only the bytes it
			// reports are read.
			return ue.GetString(byteEncode, 0, nSize);
		}
		/// <summary>
		/// 重载Decode方法
		/// 使用BASE64进行解码
		/// </summary>
		/// <param name="strDecode">需要解码的字符串</param>
		/// <returns>返回解码后的二进制数组</returns>
		public override byte[] Decode(string strDecode)
		{
			UnicodeEncoding ue=new UnicodeEncoding();
			// The string is turned back into the same UTF-16 little-endian bytes that Encode read
			// from EncodeU, so DecodeU gets input in the form it produces.
			byte[] byteSource = ue.GetBytes(strDecode);
			int nSize=0;
			if (NativeMethods.DecodeU(byteSource, byteSource.Length, 
				null, ref nSize) != 0)
				throw new EHRException("sehr.crypto.dll.DecodeU错误");
			// Sized from the first DecodeU call. The second call writes the actual decoded length
			// back into nSize, which may be smaller.
			byte[] byteDecode = new byte[nSize];
			if (NativeMethods.DecodeU(byteSource, byteSource.Length,
				byteDecode,ref nSize) != 0)
				throw new EHRException("sehr.crypto.dll.DecodeU错误");
			// Trims the array to the length reported by the second call, so unused tail bytes
			// never reach the caller.
			Array.Resize<byte>(ref byteDecode, nSize);
			return byteDecode;
		}
		/// <summary>
		/// 返回对象的编码类型
		/// </summary>
		/// <returns></returns>
		public override EHREncoderType GetObjectType()
		{
			return EHREncoderType.SEHR;
		}

		/// <summary>
		/// sehr.crypto.dll is loaded at the first call, not when SEHREncoder is created. If it
		/// cannot be found, DllNotFoundException surfaces from Encode or Decode.
		/// </summary>
		internal static class NativeMethods
		{
			/// <summary>
			/// 声明调用库 sehr.crypto.dll 的函数EncodeU
			/// 使用Unicode+Base64格式进行编码
			/// </summary>
			/// <param name="pbyteSource">源二进制缓冲区地址</param>
			/// <param name="lngSourceSize">源二进制缓冲区大小</param>
			/// <param name="pwszEncode">编码结果缓冲区，为空时返回编码长度</param>
			/// <param name="plngEncodeSize">参数pszSource地址，指定pszEncode的缓冲区的大小</param>
			/// <returns>成功返回0，出错返回Windows错误代码</returns>
			[DllImport("sehr.crypto.dll", EntryPoint = "EncodeU", SetLastError = true)]
			internal static extern int EncodeU(
				Byte[] pbyteSource,
				Int32 lngSourceSize,
				Byte[] pwszEncode,
				ref Int32 plngEncodeSize);
			/// <summary>
			/// 声明调用库 sehr.crypto.dll 的函数DecodeU
			/// 将使用Unicode+BASE64编码过的字符串解码成原始的二进制数据
			/// </summary>
			/// <param name="pszSource">源缓冲区地址</param>
			/// <param name="lngSourceSize">源缓冲区大小</param>
			/// <param name="pbyteDecode">解码结果缓冲区，为空时返回二进制数据大小</param>
			/// <param name="plngDecodeSize">实际解码后的数据大小</param>
			/// <returns>成功返回0，出错返回Windows错误代码</returns>
			[DllImport("sehr.crypto.dll", EntryPoint = "DecodeU", SetLastError = true)]
			internal static extern int DecodeU(
				Byte[] pszSource,
				Int32 lngSourceSize,
				Byte[] pbyteDecode,
				ref Int32 plngDecodeSize);
		}
	}
}
