using System;
using System.Windows.Forms;

namespace KiteDotNet
{
	static class Program
	{
		/// <summary>
		/// The first command-line argument, when there is one, is the URL the first tab opens
		/// instead of the home page.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainWindow(args.Length > 0 ? args[0] : null));
		}
	}
}
