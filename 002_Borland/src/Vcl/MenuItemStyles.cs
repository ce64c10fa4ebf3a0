/*
 * Holds read-only lookup tables of unsigned flag values picked by index, where index 0 gives no
 * bits in every table but IEnables; the static constructor fills them once, after first forcing
 * the Menus unit's type initializer to run.
 */
namespace Borland.Vcl {
				using System.Drawing;
				using System.Runtime.CompilerServices;
				using System.Runtime.InteropServices;
				using System.Windows.Forms;
				using Borland.Vcl.Units;
				
				[StructLayout(LayoutKind.Sequential, Pack=1, Size=1)]
				internal struct MenuItemStyles {
					internal static readonly uint[] IBreaks;
					internal static readonly uint[] IChecks;
					internal static readonly uint[] IDefaults;
					internal static readonly uint[] IEnables;
					internal static readonly uint[] IRadios;
					internal static readonly uint[] ISeparators;
					internal static readonly uint[] IRTL;
					internal static readonly uint[] IOwnerDraw;
					static MenuItemStyles() {
						// Runs the Menus type's static initializer before these tables are built,
						// so its setup is complete first.
						RuntimeHelpers.RunClassConstructor(typeof(Units.Menus).TypeHandle);
						// This table has three entries, so valid indexes are 0 to 2; every other
						// table has two.
						IBreaks = new uint[3] {0u, 64u, 32u};
						IChecks = new uint[2] {0u, 8u};
						IDefaults = new uint[2] {0u, 4096u};
						// Inverted compared with the others: index 0 yields 3 and index 1 yields
						// no bits.
						IEnables = new uint[2] {3u, 0u};
						IRadios = new uint[2] {0u, 512u};
						ISeparators = new uint[2] {0u, 2048u};
						IRTL = new uint[2] {0u, 24576u};
						IOwnerDraw = new uint[2] {0u, 256u};
					}
				}}
