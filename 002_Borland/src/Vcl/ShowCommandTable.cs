/*
 * Stores three Win32 ShowWindow command codes, looked up by index, and initializes the Forms unit
 * before they are used.
 */
namespace Borland.Vcl {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	[StructLayout(LayoutKind.Sequential, Size=1, Pack=1)]
	internal struct ShowCommandTable
	{
		static ShowCommandTable()
		{
			// Forces the Forms unit's static constructor to run before any field of this type is
			// read.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
		}
		// SW_SHOWNORMAL, SW_MINIMIZE, SW_SHOWMAXIMIZED
		internal static readonly int[] ShowCommands = new int[]{
		1, 6, 3};

	}
}
