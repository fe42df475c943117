using System;

namespace fentelor.sehr.comm
{
	/// <summary>
	/// DummyEncryption类的摘要说明。
	/// 假加密
	/// 实际不进行任何加密
	/// 代替任何实际的加密类
	/// </summary>
	public class DummyEncryption:EHREncryption
	{
		/// <summary>
		/// 加密方法
		/// 不进行实际的加密。
		/// </summary>
		/// <param name="byteKey">加密KEY</param>
		/// <param name="byteData">要加密的数据</param>
		public override void Encrypt(Byte[] byteKey, ref Byte[] byteData)
		{
			// The key is ignored and byteData stays as passed, so the data leaves this method in
			// plain form.
			return;
		}
		/// <summary>
		/// 解密方法
		/// 不进行实际的解密
		/// </summary>
		/// <param name="byteKey">解密KEY</param>
		/// <param name="byteData">要解密的数据</param>
		public override void Decrypt(Byte[] byteKey, ref Byte[] byteData)
		{
			// Also a no-op, so data passed through Encrypt and then Decrypt comes back unchanged.
			return;
		}
		/// <summary>
		/// 返回类的对象类型
		/// </summary>
		/// <returns></returns>
		public override EHREncryptionType GetObjectType()
		{
			return EHREncryptionType.Dummy;
		}
	}
}
