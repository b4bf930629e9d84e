using System;
using System.Windows.Forms;

namespace MyTV.My
{
	internal static class MyProject
	{
		[STAThread()]
		internal static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(Forms.main);
		}

		// The default instance of each form, made on first use and made again once the old one is disposed.
		internal static class Forms
		{
			private static main _main;
			private static TVList _TVList;
			private static AddChannel _AddChannel;

			internal static main main {
				get { return Create(ref _main); }
			}

			internal static TVList TVList {
				get { return Create(ref _TVList); }
			}

			internal static AddChannel AddChannel {
				get { return Create(ref _AddChannel); }
			}

			private static T Create<T>(ref T instance) where T : Form, new()
			{
				if (instance == null || instance.IsDisposed) {
					instance = new T();
				}
				return instance;
			}
		}
	}
}
