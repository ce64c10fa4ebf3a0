// Plain stand-in for Crystal Reports for .NET (CrystalDecisions.*), a report engine and viewer that no
// registry serves and that is not rebuilt here: a report loads the embedded resource its ResourceName
// names and raises InitReport; the viewer shows which report it holds.
namespace CrystalDecisions.Shared
{
	public enum PaperOrientation
	{
		DefaultPaperOrientation
	}

	public enum PaperSize
	{
		DefaultPaperSize
	}

	public enum PaperSource
	{
		Upper
	}

	public enum PrinterDuplex
	{
		Default
	}
}

namespace CrystalDecisions.CrystalReports.Engine
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using CrystalDecisions.Shared;

	public class Section
	{
	}

	public class ReportDefinition
	{
		public List<Section> Sections = new List<Section>();
	}

	public class PrintOptions
	{
		public PaperOrientation PaperOrientation;
		public PaperSize PaperSize;
		public PaperSource PaperSource;
		public PrinterDuplex PrinterDuplex;
	}

	public class ReportClass : System.ComponentModel.Component
	{
		public ReportDefinition ReportDefinition = new ReportDefinition();
		public PrintOptions PrintOptions = new PrintOptions();
		public event EventHandler InitReport;

		public virtual string ResourceName { get; set; }

		/// <summary>
		/// Reads the report from the resource of the report class's own assembly.
		/// </summary>
		internal void Load()
		{
			using (Stream report = GetType().Assembly.GetManifestResourceStream(ResourceName))
			{
				if (report == null)
					throw new FileNotFoundException("Report resource not found: " + ResourceName, ResourceName);
			}
			InitReport?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace CrystalDecisions.Windows.Forms
{
	using System.Drawing;
	using System.Windows.Forms;
	using CrystalDecisions.CrystalReports.Engine;

	public class CrystalReportViewer : Control
	{
		private object reportSource;

		public int ActiveViewIndex;

		public object ReportSource
		{
			get { return reportSource; }
			set
			{
				reportSource = value;
				ReportClass report = value as ReportClass;
				if (report != null)
				{
					report.Load();
					Text = report.ResourceName;
				}
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText, 8, 8);
		}
	}
}
