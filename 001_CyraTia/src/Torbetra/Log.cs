using System;
using System.IO;

namespace Torbetra
{
	/// <summary>
	/// Журнал ошибок и сообщений. Пишет в файл из настройки LogFile (Configuration.LogFile),
	/// запросы с ошибками — в файл LogAllQuerys; без файла — в System.Diagnostics.Trace.
	/// </summary>
	public static class Log
	{
		static readonly object _lock = new object();

		public static void LogException(Exception ex)
		{
			if (ex == null) return;
			Write(Configuration.LogFile, "EXCEPTION: " + ex.ToString());
		}

		public static void LogMessage(string message)
		{
			Write(Configuration.LogFile, message);
		}

		public static void QueryLog(string message)
		{
			Write(string.IsNullOrEmpty(Configuration.LogAllQuerys) ? Configuration.LogFile : Configuration.LogAllQuerys, message);
		}

		static void Write(string file, string message)
		{
			string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message;
			if (string.IsNullOrEmpty(file))
			{
				System.Diagnostics.Trace.WriteLine(line);
				return;
			}
			try
			{
				lock (_lock)
				{
					using (StreamWriter s = File.AppendText(file))
						s.WriteLine(line);
				}
			}
			catch
			{
				System.Diagnostics.Trace.WriteLine(line);
			}
		}
	}
}
