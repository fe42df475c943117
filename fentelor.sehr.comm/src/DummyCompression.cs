namespace fentelor.sehr.comm
{
	/// <summary>
	/// DummyCompression的摘要说明。
	/// 假压缩
	/// 实际不进行任何压缩
	/// 代替任何实际的压缩类
	/// </summary>
	public class DummyCompression: EHRCompression
	{
		/// <summary>
		/// 实现假压缩
		/// </summary>
		/// <param name="byteData">要压缩的数据</param>
		public override void Compress(ref byte[] byteData)
		{
			// Leaves both the array reference and its bytes untouched, so callers get back exactly
			// what they passed in.
			return;
		}
		/// <summary>
		/// 实现假解压缩
		/// </summary>
		/// <param name="byteData">要解压缩的数据</param>
		public override void Decompress(ref byte[] byteData)
		{
			return;
		}
		/// <summary>
		/// 返回类的对象类型
		/// </summary>
		/// <returns></returns>
		public override EHRCompressionType GetObjectType()
		{
			return EHRCompressionType.Dummy;
		}
	}
}
