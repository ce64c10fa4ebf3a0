/*
 * Program entry point: it runs two units' class constructors first, then shows a TWinForm and
 * stays in its message loop until that form closes.
 */
using System;
using System.Windows.Forms;
using Borland.Data.Provider;

namespace DataViewSortDemo.Units
{
	public sealed class DataViewSortDemo
	{
		// Initialization section.
		static DataViewSortDemo()
		{
			// These explicit runs make both units initialize here, in this order, before Main
			// starts.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WinForm.Units.WinForm).TypeHandle);
		}

        // Begin program section.
        [System.STAThreadAttribute()]
		public static void Main()
		{
            Application.Run(new WinForm.TWinForm());
        }
	}
}
