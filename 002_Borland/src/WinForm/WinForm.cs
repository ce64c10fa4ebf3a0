namespace WinForm
{
	namespace Units
	{
		using System;
		using Borland.Delphi;
		/// <summary>
		/// The unit of the form TWinForm: its static constructor runs the runtime unit first, then
		/// this unit's Initialization.
		/// </summary>
		public sealed class WinForm
		{
			static WinForm()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);

				Initialization();
			}

			public static void Initialization()
			{
			}
		}
	}
}
