using System;
using System.Diagnostics;

namespace fentelor.sehr.comm
{
	#region 错误代码
	//错误代码
	public enum EHRError
	{
		Unknown = 0,
		//not an answer's code: the value before a server answer's code is read
		NoError = -1,

		//以10开头的错误代码
		XmanIsExist = 10001,
		XmanIsNotExsit = 10002,
		XmanPwdIsNull = 10003,
		IdNoNotSetArchive = 10004,

		//以20开头的错误代码
		EventIsExist = 20001,
		EventIsNotExist =20002,
		EventIsNoArchive =20003,

		//以30开头的错误代码
		SSIDIsExist = 30001,
		SSIDNotSet = 30002,
		SSIDParseError = 30003,

		//以40开头的错误代码
		XmlSchemaError = 40001,

		//以90开头的错误代码
		SystemDTCError = 90001
	}
	#endregion

	/// <summary>
	/// EHRException 的摘要说明。
	/// 异常类，记录错误信息到系统的事件日志
	/// </summary>
	public class EHRException:System.ApplicationException
	{
		private EHRError m_error=EHRError.Unknown;
		private string m_strMessage;

		/// <summary>
		/// 异常类的构造函数
		/// 保存异常消息到日志（保存到Windows的"Application"日志）
		/// </summary>
		/// <param name="strMessage">异常详细消息，也是抛出异常的详细描述</param>
		/// <param name="strLog">100字以上描述的异常日志到日志文件</param>
		/// <param name="byteLog">二进制的异常日志到日志文件</param>
		public EHRException(string strMessage,
			string strLog,
			byte[] byteLog)
		{
			m_strMessage=strMessage;
			EHREventLog log
				=new EHREventLog(strMessage + "\n" + strLog,
				System.Diagnostics.EventLogEntryType.Error);
			log.SetData(byteLog);
			log.Write();
		}
		public EHRException(string strMessage,
			string strLog)
			:this(strMessage,strLog,null)
		{
		}
		public EHRException(string strMessage)
			: this(strMessage, "", null)
		{
		}
		/// <summary>
		/// 实现异常类的Message函数
		/// </summary>
		public override string Message
		{
			get
			{
				return m_strMessage;
			}
		}
		/// <summary>
		/// 设置错误代码
		/// </summary>
		/// <param name="error">指定错误代码</param>
		public void SetError(EHRError error)
		{
			m_error=error;
		}
		/// <summary>
		/// 获得错误代码
		/// </summary>
		/// <returns>返回错误代码</returns>
		public EHRError GetError()
		{
			return m_error;
		}
		/// <summary>
		/// 获得错误代码的字符串
		/// </summary>
		/// <returns></returns>
		public string GetErrorCode()
		{
			return string.Format("{0:00000}",Convert.ToInt32(GetError()));
		}
	}
}
