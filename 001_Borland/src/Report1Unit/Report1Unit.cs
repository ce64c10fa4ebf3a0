/*
 * Defines a Crystal Reports report class whose layout is loaded from the embedded resource named
 * Report1.rpt, with typed accessors for its five sections. A nested metaclass exposes a static
 * Instance, which GetClass finds by the Meta-plus-name rule, along with a factory method. Class
 * constructors chain so that the runtime support unit and this unit initialize before the report
 * is used.
 */
namespace Report1Unit
{
	using System;
	using System.ComponentModel;
	using Borland.Delphi;
	using CrystalDecisions.CrystalReports.Engine;

	[TUnitName("Report1Unit")]
	public class Report1 : ReportClass
	{
		public Report1() : base()
		{
		}

		[System.ComponentModel.BrowsableAttribute(false)]
		public override string ResourceName
		{
			get
			{
				return "Report1.rpt";
			}

			// The setter ignores its value, so the resource name stays fixed.
			set
			{
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section3 { get { return ReportDefinition.Sections[0]; } }
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section1 { get { return ReportDefinition.Sections[1]; } }
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section5 { get { return ReportDefinition.Sections[2]; } }
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section4 { get { return ReportDefinition.Sections[3]; } }
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2 { get { return ReportDefinition.Sections[4]; } }

		static Report1()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Report1Unit.Units.Report1Unit).TypeHandle);
		}

		[System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class MetaReport1 : Borland.Delphi.TClass
		{
			public MetaReport1() { FInstanceTypeHandle = typeof(Report1).TypeHandle; }
			/// <summary>
			/// GetClass reads this static field by reflection under the name Instance. Renaming it
			/// would make GetClass fall back to the base type's metaclass.
			/// </summary>
			public static Report1.MetaReport1 Instance;

			static MetaReport1()
			{
				Instance = new Report1.MetaReport1();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Report1).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return new Report1();
			}
		}
	}
	namespace Units
	{
		using System;
		using Borland.Delphi;
		public sealed class Report1Unit
		{
			static Report1Unit()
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
