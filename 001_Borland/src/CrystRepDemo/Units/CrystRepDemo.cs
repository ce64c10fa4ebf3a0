/*
 * The static constructor first forces the class constructors of the runtime support, form and
 * report units, in that order. Main then runs the message loop on the main form until it closes.
 */
namespace CrystRepDemo.Units
{
	using Borland.Delphi;
	using WinForm1;
	using Report1Unit;
	using System.Windows.Forms;

	public sealed class CrystRepDemo
	{
		[System.STAThread()]
		public static void Main()
		{
			Application.Run(new TWinForm1());
		}
		
		static CrystRepDemo()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WinForm1.Units.WinForm1).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Report1Unit.Units.Report1Unit).TypeHandle);
		}
	}
}
