/*
 * Runs a window where the number chosen in the spinner is passed as the input parameter of a
 * stored procedure, and the first column of each returned row is shown in a message box and added
 * to the list. The connection opens on each click and closes in the finally block, even when
 * executing or reading fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Data.Common;
using Borland.Data.Provider;
using System.Data;

namespace WinForm
{
	public class TWinForm : System.Windows.Forms.Form
	{
		#region TWinForm.pas
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel Panel1;
		private Borland.Data.Provider.BdpConnection BdpConnection1;
		private Borland.Data.Provider.BdpCommand BdpCommand1;
		private System.Windows.Forms.NumericUpDown NumericUpDown1;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.ListBox ListBox1;
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Button1 = new System.Windows.Forms.Button();
			this.NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.BdpConnection1 = new Borland.Data.Provider.BdpConnection();
			this.BdpCommand1 = new Borland.Data.Provider.BdpCommand();
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.Panel1.SuspendLayout();
			this.NumericUpDown1.BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.Button1);
			this.Panel1.Controls.Add(this.NumericUpDown1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel1.Location = new System.Drawing.Point(0, 194);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(608, 72);
			this.Panel1.TabIndex = 0;
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(184, 32);
			this.Button1.Name = "Button1";
			this.Button1.TabIndex = 1;
			this.Button1.Text = "Button1";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// NumericUpDown1
			// 
			this.NumericUpDown1.Location = new System.Drawing.Point(32, 32);
			this.NumericUpDown1.Minimum = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
			this.NumericUpDown1.Name = "NumericUpDown1";
			this.NumericUpDown1.TabIndex = 0;
			this.NumericUpDown1.Value = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			// 
			// BdpConnection1
			// 
			this.BdpConnection1.ConnectionOptions = "waitonlocks=False;transaction isolation=ReadCommitted;commitretain=False;sqldi" + 
				"alect=3;servercharset=;rolename=myrole";
			this.BdpConnection1.ConnectionString = "assembly=Borland.Data.Interbase, Version=2.0.0.0, Culture=neutral, PublicKeyToken=91d62ebb5b0d1b1b;vendorclient=gds32.dll;database=localhost:C:\\BiblData\\IB_BIBL.gdb;provider=Interbase;username=sysdba;password=YOUR_PASSWORD";
			// 
			// BdpCommand1
			// 
			this.BdpCommand1.CommandOptions = null;
			this.BdpCommand1.CommandText = "BOOKS_FOR_NAKL";
			this.BdpCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.BdpCommand1.Connection = this.BdpConnection1;
			this.BdpCommand1.ParameterCount = ((System.Int16)(5));
			this.BdpCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("NAKL", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "", System.Data.DataRowVersion.Current, (System.Object)("")));
			this.BdpCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("NAME", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 0, System.Data.ParameterDirection.Output, false, ((System.Byte)(150)), ((System.Byte)(0)), 150, "", System.Data.DataRowVersion.Current, (System.Object)("Социальная работа/ Сидоренко/ Феникс")));
			this.BdpCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("QUAN", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 0, System.Data.ParameterDirection.Output, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "", System.Data.DataRowVersion.Current, (System.Object)(((System.Int16)(10)))));
			this.BdpCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("PRICE", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 0, System.Data.ParameterDirection.Output, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "", System.Data.DataRowVersion.Current, ((System.Byte)(55))));
			this.BdpCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("SUMMA", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 0, System.Data.ParameterDirection.Output, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "", System.Data.DataRowVersion.Current, ((System.UInt16)(550))));
			this.BdpCommand1.SchemaName = null;
			this.BdpCommand1.Transaction = null;
			this.BdpCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// ListBox1
			// 
			this.ListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListBox1.Location = new System.Drawing.Point(0, 0);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(608, 186);
			this.ListBox1.TabIndex = 1;
			// 
			// TWinForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(608, 266);
			this.Controls.Add(this.ListBox1);
			this.Controls.Add(this.Panel1);
			this.Name = "TWinForm";
			this.Text = "Демонстрация хранимой процедуры";
			this.Panel1.ResumeLayout(false);
			this.NumericUpDown1.EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public TWinForm()
		{
			InitializeComponent();
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			// The spinner's minimum is 1, so the procedure never receives a value below 1.
			BdpCommand1.Parameters["NAKL"].Value = NumericUpDown1.Value;
			BdpConnection1.Open();
			try
			{
				Borland.Data.Provider.BdpDataReader Reader = BdpCommand1.ExecuteReader();
				while (Reader.Read())
				{
					// Right-aligns the value in a field 150 characters wide; a 5-character value
					// gets 145 leading spaces.
					string Line = string.Format("{0, 150}", Reader[0]);
					MessageBox.Show(Line);
					ListBox1.Items.Add(Line);
				}
				// Once the rows are read, NextResult says whether another result set follows; the
				// procedure has one, so "No".
				if (Reader.NextResult())
					MessageBox.Show("Yes");
				else
					MessageBox.Show("No");
			}
			finally
			{
				BdpConnection1.Close();
			}
		}
	}
}
