namespace fentelor.sehr.comm
{
	/// <summary>
	/// EHRCompression 的摘要说明。
	/// </summary>
	public abstract class EHRCompression
	{
		/// <summary>
		/// 数据压缩方法
		/// </summary>
		/// <param name="byteData">要压缩的数据</param>
		public abstract void Compress(ref byte[] byteData);
		/// <summary>
		/// 数据解压缩方法
		/// </summary>
		/// <param name="byteData">要解压缩的数据</param>
		public abstract void Decompress(ref byte[] byteData);
		/// <summary>
		/// 获得对象的类型
		/// </summary>
		/// <returns>对象类型</returns>
		public abstract EHRCompressionType GetObjectType();

		/// <summary>
		/// 工厂方法
		/// 根据传入的压缩类型
		/// 创建并返回一个抽象对象实例（子类对象实例）
		/// </summary>
		/// <param name="type">压缩格式类型枚举</param>
		/// <returns>对象实例</returns>
		public static EHRCompression CreateObject()
		{
			// Without an argument GZip is chosen, not Dummy, so data is really compressed unless
			// the caller asks for Dummy.
			return CreateObject(EHRCompressionType.GZip);
		}
		public static EHRCompression CreateObject(EHRCompressionType type)
		{
			switch (type)
			{
				case EHRCompressionType.Dummy:
					return new DummyCompression();
				case EHRCompressionType.GZip:
					return new GZipCompression();
				default:
					// Reached for any value outside the declared members, such as an integer cast
					// to EHRCompressionType.
					throw new EHRException("不正确的压缩类型");
			}
		}
	}
}
