/*
 * Main window that fills its client area with a Crystal Reports viewer and shows a Report1
 * instance in it. Its metaclass and unit class follow the same pattern as the report's. The unit's
 * class constructor forces the runtime support and report units to initialize first.
 */
namespace WinForm1
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CrystalDecisions.Windows.Forms;

	[Borland.Delphi.TUnitName("WinForm1")]
	public class TWinForm1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container Components;
		private Report1Unit.Report1 report11;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewer1;

		/// <summary>
		/// Layout is suspended while properties are set and resumed at the end. The viewer shows
		/// report11 because its ReportSource is that object, and report11's InitReport event is
		/// routed to report11_InitReport.
		/// </summary>
		private void InitializeComponent()
		{
			this.report11 = new Report1Unit.Report1();
			this.CrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.SuspendLayout();
			this.report11.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.DefaultPaperOrientation;
			this.report11.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;
			this.report11.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Upper;
			this.report11.PrintOptions.PrinterDuplex = CrystalDecisions.Shared.PrinterDuplex.Default;
			this.report11.InitReport += new System.EventHandler(this.report11_InitReport);
			this.CrystalReportViewer1.ActiveViewIndex = -1;
			this.CrystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CrystalReportViewer1.Location = new System.Drawing.Point(0, 0);
			this.CrystalReportViewer1.Name = "CrystalReportViewer1";
			this.CrystalReportViewer1.ReportSource = this.report11;
			this.CrystalReportViewer1.Size = new System.Drawing.Size(632, 270);
			this.CrystalReportViewer1.TabIndex = 0;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 270);
			this.Controls.Add(this.CrystalReportViewer1);
			this.Name = "TWinForm1";
			this.Text = "Простой отчет Crystal Reports";
			this.ResumeLayout(false);
		}

		private void report11_InitReport(System.Object sender, System.EventArgs e)
		{
		}

		protected override void Dispose(bool Disposing)
		{
			// Components are released only on an explicit Dispose, not when this is called from a
			// finalizer.
			if (Disposing && Components != null) {
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		public TWinForm1()
		{
			InitializeComponent();
		}

		static TWinForm1()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WinForm1.Units.WinForm1).TypeHandle);
		}

		[System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class MetaTWinForm1 : Borland.Delphi.TClass
		{
			public MetaTWinForm1() { FInstanceTypeHandle = typeof(TWinForm1).TypeHandle; }
			public static WinForm1.TWinForm1.MetaTWinForm1 Instance;

			static MetaTWinForm1()
			{
				Instance = new WinForm1.TWinForm1.MetaTWinForm1();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWinForm1).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return new TWinForm1();
			}
		}
	}
	namespace Units
	{
		using System;
		using Borland.Delphi;
		public sealed class WinForm1
		{
			static WinForm1()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Report1Unit.Units.Report1Unit).TypeHandle);

				Initialization();
			}

			public static void Initialization()
			{
			}
		}
	}
}
