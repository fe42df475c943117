/*
 * Checks that an EHRException keeps its message, returns the code set through SetError and writes
 * message and details to the event log, and that the transaction helper opens a ReadCommitted
 * scope. Parallel test runs are turned off for the whole assembly because tests here change
 * process-wide state such as environment variables, settings and the current folder.
 */
using System;
using System.IO;
using System.Transactions;
using fentelor.sehr.comm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ErrorReportingTests
    {
        [Fact]
        public void ExceptionKeepsMessageAndCodeAndWritesEventLog()
        {
            string folder = Path.Combine(Path.GetTempPath(), "eventlog-" + Guid.NewGuid().ToString("N"));
            // The local event log type with a folder sends entries to files under that new, empty
            // folder, so the search below finds only this test's entries.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                EHREventLog.SetApplication("ehr-tests");
                EHRException e = new EHRException("档案已存在", "details");
                e.SetError(EHRError.XmanIsExist);
                Assert.Equal("档案已存在", e.Message);
                // The code comes back as a string, so XmanIsExist must map to 10001.
                Assert.Equal("10001", e.GetErrorCode());
                string[] entries = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
                // The entry holds the message and the details joined by a newline.
                Assert.Contains(entries, f => File.ReadAllText(f).Contains("档案已存在\ndetails"));
            }
            finally
            {
                // Cleared so later tests use the default event log again.
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            }
        }

        [Fact]
        public void TransactionScopeIsReadCommitted()
        {
            using (TransactionScope scope = EHRTransaction.CreateTransactionScope())
            {
                // Transaction.Current is the ambient transaction that the scope opened.
                Assert.Equal(IsolationLevel.ReadCommitted, Transaction.Current.IsolationLevel);
                scope.Complete();
            }
        }
    }
}
