/*
 * Creates TransactionScope objects that join the ambient transaction or start a new one. Every
 * scope shares a single options value that the static constructor sets once: ReadCommitted
 * isolation and a 60-second timeout.
 */
using System;
using System.Transactions;


namespace fentelor.sehr.comm
{
	/// <summary>
	/// EHRTransaction类的摘要说明。
	/// 1、在系统运行期间通过创建该对象可以创建事务
	/// 2、默认的隔离级别是ReadCommitted
	/// </summary>
	public class EHRTransaction
	{
		private static System.Transactions.TransactionOptions to;

		static EHRTransaction()
		{
			to=new TransactionOptions();
			to.IsolationLevel=System.Transactions.IsolationLevel.ReadCommitted;
			to.Timeout=new TimeSpan(0,0,60);	//60秒超时
		}
		/// <summary>
		/// 创建TransactionScope对象
		/// </summary>
		/// <returns>返回TransactionScope对象</returns>
		public static TransactionScope CreateTransactionScope()
		{
			// The Full option makes the scope synchronize with the COM+ context.
			return new TransactionScope(TransactionScopeOption.Required,to,
				System.Transactions.EnterpriseServicesInteropOption.Full);
			
		}
	}
}
