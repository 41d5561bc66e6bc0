using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using HrdlCountries;

namespace IxsaNo
{
	static class Program
	{
		private static readonly object logLock = new object();

		/// <summary>
		/// 0 keeps the log quiet; any value above 0 writes every WriteLog line (debug).
		/// </summary>
		public static int LogLevel = 0;

		public static Form1 mainForm;

		[STAThread]
		static void Main()
		{
			ZalvoVan.Common.WriteLog += WriteLog;
			CountriesUtils.WriteLog += WriteLog;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += Application_ThreadException;
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			mainForm = new Form1();
			Application.Run(mainForm);
		}

		/// <summary>
		/// Shows the error dialog: Exit (Abort) ends the program, Ignore (Retry) goes on.
		/// </summary>
		static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			WriteLog(e.Exception.ToString());
			using (FrmException f = new FrmException())
			{
				f.ExceptionMessage = e.Exception.Message;
				if (f.ShowDialog(mainForm) == DialogResult.Abort)
					Application.Exit();
			}
		}

		/// <summary>
		/// Opens a web page with the system's URL handler; Mono on Linux finds none through the
		/// shell, so xdg-open is asked there.
		/// </summary>
		public static void OpenUrl(string url)
		{
			try
			{
				Process.Start(url);
			}
			catch (Win32Exception)
			{
				Process.Start("xdg-open", "\"" + url + "\"");
			}
		}

		/// <summary>
		/// Writes a log line when LogLevel is above 0; callable from any thread.
		/// </summary>
		public static void WriteLog(string text)
		{
			if (LogLevel <= 0)
				return;
			lock (logLock)
			{
				// LabelDef's finalizer logs too, and at exit the console may already be closed or no
				// longer writable.
				try
				{
					Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
