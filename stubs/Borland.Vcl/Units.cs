// Stand-in for the VCL.NET units the programs initialize (Borland.Vcl.Units.*), which no registry
// serves: each unit class runs the runtime unit first, as Delphi's do. SysUtils is in SysUtils.cs.
namespace Borland.Vcl.Units
{
	using RuntimeHelpers = System.Runtime.CompilerServices.RuntimeHelpers;

	/// <summary>
	/// Apart from forcing the runtime unit's initialization, each unit class here is empty, whereas
	/// VCL.NET's unit classes also carry the unit's routines and initialization.
	/// </summary>
	public sealed class Types { static Types() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class SysConst { static SysConst() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class Variants { static Variants() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class Classes { static Classes() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class Graphics { static Graphics() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class Controls { static Controls() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class Dialogs { static Dialogs() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class StdCtrls { static StdCtrls() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class ExtCtrls { static ExtCtrls() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class Menus { static Menus() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }

	public sealed class Forms
	{
		public static Borland.Vcl.TApplication Application = new Borland.Vcl.TApplication();

		static Forms()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
	}
}
