using System;

namespace fentelor.sehr.comm
{
	/// <summary>
	/// EHREncryption的摘要说明。
	/// </summary>
	public abstract class EHREncryption
	{
		/// <summary>
		/// 数据加密方法
		/// </summary>
		/// <param name="byteKey">加密密钥</param>
		/// <param name="byteData">要加密的数据</param>
		public abstract void Encrypt(Byte[] byteKey, ref Byte[] byteData);
		/// <summary>
		/// 解密数据方法
		/// </summary>
		/// <param name="byteKey">解密密钥</param>
		/// <param name="byteData">解密的数据</param>
		public abstract void Decrypt(Byte[] byteKey, ref Byte[] byteData);
		/// <summary>
		/// 获得对象的类型
		/// </summary>
		/// <returns>对象类型</returns>
		public abstract EHREncryptionType GetObjectType();

		/// <summary>
		/// 工厂方法
		/// 根据传入的加密类型
		/// 创建并返回一个抽象对象实例（子类对象实例）
		/// </summary>
		/// <param name="type">对象类型</param>
		/// <returns>对象实例</returns>
		public static EHREncryption CreateObject()
		{
			// Without an argument DES is chosen, so callers get real encryption unless they
			// explicitly ask for the Dummy pass-through.
			return CreateObject(EHREncryptionType.DES);
		}
		public static EHREncryption CreateObject(EHREncryptionType type)
		{
			switch (type)
			{
				case EHREncryptionType.Dummy:
					return new DummyEncryption();
				case EHREncryptionType.DES:
					return new DESEncryption();
				default:
					// Reached for values outside the declared members, for example an integer cast
					// to EHREncryptionType.
					throw new EHRException("不正确的加密类型");
			}
		}
	}
}
