// Does the task service's part for one run: loads a task DLL from this program's folder, creates the task and executes it.
using System;
using System.IO;
using System.Reflection;
using sehr.task.comm;

namespace TaskHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono TaskHost.exe <task dll file> <class name> [patient id]");
                return 2;
            }
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            Assembly assembly = Assembly.LoadFile(Path.Combine(folder, args[0]));
            object[] ctorArgs = args.Length > 2 ? new object[] { args[2] } : new object[0];
            ITask task = (ITask)Activator.CreateInstance(assembly.GetType(args[1], true), ctorArgs);
            task.Execute();
            Console.WriteLine("{0} done. {1}", task.Name, task.EventLog);
            return 0;
        }
    }
}
