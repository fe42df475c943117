using System;
using System.Diagnostics;

namespace fentelor.sehr.comm
{
	/// <summary>
	/// EHREventLog 的摘要说明。
	/// 操作Windows的EventLog事件日志
	/// </summary>
	public class EHREventLog
	{
		private static string s_strAppName="健康档案系统";
		private string m_strDesc;
		private EventLogEntryType m_type;
		private Byte[] m_byteData;

		/// <summary>
		/// 设置日志类的属性
		/// </summary>
		/// <param name="strDesc">日志描述</param>
		/// <param name="type">日志类型</param>
		public EHREventLog(string strDesc,EventLogEntryType type)
		{
			m_strDesc=strDesc;
			m_type=type;
		}
		/// <summary>
		/// 设置日志的关联数据，可选项
		/// 如果无需关联二进制数据，则无需调用该函数
		/// </summary>
		/// <param name="byteData"></param>
		public void SetData(Byte[] byteData)
		{
			m_byteData=byteData;
		}
		/// <summary>
		/// 将EHREventLog对象写入到Windows的"Application"日志
		/// </summary>
		public void Write()
		{
			int nIndex=0;
			int nSubLen=32766;	//32767最大

			//是EventLog的日志记录每次写入时长度限制在32767
			//所以如果日志描述大于32766字节，则需要分次写入
			int nCount=m_strDesc.Length/nSubLen;
			for (int i=0;i<=nCount;i++)
			{
				if (nIndex+nSubLen > m_strDesc.Length)
				{
					nSubLen=m_strDesc.Length%nSubLen;
				}
				string strWrite=m_strDesc.Substring(nIndex,nSubLen);
				//打开日志对象
				using (EventLog log=new EventLog("Application",
					".",s_strAppName))
				{
					log.WriteEntry(strWrite,m_type,0,0,m_byteData);
				}
				nIndex += nSubLen;
			}
		}
		/// <summary>
		/// 设置EventLog的应用程序名称（用来确定该日志属于哪个应用程序）
		/// </summary>
		/// <param name="strName">应用程序名称</param>
		public static void SetApplication(string strName)
		{
			s_strAppName=strName;
		}
	}
}
