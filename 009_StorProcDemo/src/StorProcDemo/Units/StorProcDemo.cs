/*
 * Starts the application by running the main window form on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace StorProcDemo.Units
{
	public sealed class StorProcDemo
	{
		#region StorProcDemo.dpr
		[STAThread]
		public static void Main()
		{
			Application.Run(new WinForm.TWinForm());
		}
		#endregion

	}
}
