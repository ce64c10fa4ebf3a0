// Plain stand-in for Rave Reports (Nevrona.Rave), a report engine that no registry serves and that is
// not rebuilt here: TRvProject.Execute asks its owner's connections for their columns and rows, as
// Rave does, and shows the rows it got in a plain preview window.
namespace Nevrona.Rave
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;

	public enum TRPDataType
	{
		dtString,
		dtInteger,
		dtBoolean,
		dtFloat,
		dtCurrency,
		dtBCD,
		dtDate,
		dtTime,
		dtDateTime,
		dtBlob,
		dtMemo,
		dtGraphic
	}

	public delegate void TRvConnectionEvent(TRvCustomConnection Connection);

	public class TRvCustomConnection : Component
	{
		public int DataRows;
		public TRvConnectionEvent OnOpen;
		public TRvConnectionEvent OnGetCols;
		public TRvConnectionEvent OnGetRow;
		internal readonly List<string> Columns = new List<string>();
		internal readonly List<string> Row = new List<string>();

		public void WriteField(string Name, TRPDataType DataType, int Width, string FullName, string Description)
		{
			Columns.Add(FullName);
		}

		public void WriteStrData(string FormatData, string NativeData)
		{
			Row.Add(NativeData);
		}

		/// <summary>
		/// Opens the connection, reads its columns, then DataRows rows.
		/// </summary>
		internal IEnumerable<string> Read()
		{
			Columns.Clear();
			if (OnOpen != null)
				OnOpen(this);
			if (OnGetCols != null)
				OnGetCols(this);
			yield return string.Join("\t", Columns);
			for (int i = 0; i < DataRows; i++)
			{
				Row.Clear();
				if (OnGetRow != null)
					OnGetRow(this);
				yield return string.Join("\t", Row);
			}
		}
	}

	public class TRvProject : Component
	{
		public void Execute()
		{
			var preview = new ListBox { Dock = DockStyle.Fill };
			foreach (IComponent component in Container.Components)
			{
				var connection = component as TRvCustomConnection;
				if (connection != null)
					preview.Items.AddRange(connection.Read().ToArray());
			}
			var form = new Form { Text = "Просмотр отчета", Width = 600, Height = 400 };
			form.Controls.Add(preview);
			form.ShowDialog();
		}
	}
}

namespace Nevrona.Rave.Units
{
	using RuntimeHelpers = System.Runtime.CompilerServices.RuntimeHelpers;

	public sealed class RpDefine { static RpDefine() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class RpCon { static RpCon() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
	public sealed class RpRave { static RpRave() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); } }
}
