using System.IO;
using System.IO.Compression;

namespace fentelor.sehr.comm
{
	/// <summary>
	/// GZipCompression的摘要说明。
	/// 使用GZip格式进行压缩和解压缩
	/// </summary>
	public class GZipCompression:EHRCompression
	{
		/// <summary>
		/// 实现指定数据的GZip格式压缩
		/// </summary>
		/// <param name="byteData">待压缩的二进制数据</param>
		public override void Compress(ref byte[] byteData)
		{
			//压缩数据
			//创建内存流，用于获取压缩后的数据
			MemoryStream ms = new MemoryStream();
			//所创建的GZipStream与内存流关联
			GZipStream st = new GZipStream(ms, CompressionMode.Compress, true);
			//将源数据经GZipStream写入内存流
			st.Write(byteData, 0, byteData.Length);
			//释放GZipStream所有占用的资源
			st.Close();
			//获取压缩数据
			byteData = ms.ToArray();
		}
		/// <summary>
		/// 实现指定二进制数据的GZip格式解压缩
		/// </summary>
		/// <param name="byteData">要进行解压缩的数据</param>
		public override void Decompress(ref byte[] byteData)
		{
			//解压数据
			//创建内存流保存压缩数据
			MemoryStream msCompressed = new MemoryStream();
			//将压缩数据写入内存流
			msCompressed.Write(byteData, 0, byteData.Length);
			//指向压缩流的起始位置
			msCompressed.Position = 0;
			//创建解压流用于获得伪原始数据（某些情况下会被填充一定的字节）
			GZipStream decompressed = 
				new GZipStream(msCompressed, CompressionMode.Decompress);
			//用于中转的块数据
			byte[] block = new byte[100];
			//用于存储真实原始数据的流
			MemoryStream ms = new MemoryStream();
			// The decompressed length is not known in advance, so data is pulled in 100-byte
			// blocks until the stream is exhausted.
			while (true)
			{
				//从解压流中获取数据
				int nSize = decompressed.Read(block, 0, 100);
				// Read returns 0 only at the end of the decompressed data. The last block may be
				// shorter than 100, so only nSize bytes are copied. Input that is not GZip data
				// makes Read throw InvalidDataException instead.
				if (nSize == 0)
				{
					break;
				}
				//拷贝解压缩数据到内存流
				ms.Write(block,0,nSize);
			}
			//释放资源
			decompressed.Close();
			//获取真实的解压原始数据
			byteData = ms.ToArray();
			//释放原始流的资源
			ms.Close();
		}
		/// <summary>
		/// 返回该对象的类型
		/// </summary>
		/// <returns></returns>
		public override EHRCompressionType GetObjectType()
		{
			return EHRCompressionType.GZip;
		}
	}
}
