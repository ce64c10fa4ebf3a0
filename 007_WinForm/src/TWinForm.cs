/*
 * Shows the TYPES table in a grid and lets the user turn it into XML, clear it, and load XML back.
 * InitializeComponent binds DataTable1, which is held in DataSet1, to the grid and to an adapter
 * whose select command reads TYPES. The three button handlers all act on that same DataSet.
 * Button1 writes the XML through a text variable tied to the name "Data", and Button3 passes that
 * same name to ReadXml.
 */
namespace WinForm
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    [Borland.Delphi.TUnitName("WinForm")]
    public class TWinForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container Components;
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.Panel Panel3;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Button Button2;
        private System.Windows.Forms.Button Button3;
        private System.Windows.Forms.DataGrid DataGrid1;
        private System.Windows.Forms.TextBox TextBox1;
        private Borland.Data.Provider.BdpConnection BdpConnection1;
        private Borland.Data.Provider.BdpDataAdapter BdpDataAdapter1;
        private Borland.Data.Provider.BdpCommand bdpSelectCommand1;
        private Borland.Data.Provider.BdpCommand bdpInsertCommand1;
        private Borland.Data.Provider.BdpCommand bdpUpdateCommand1;
        private Borland.Data.Provider.BdpCommand bdpDeleteCommand1;
        private System.Data.DataSet DataSet1;
        private System.Data.DataTable DataTable1;
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;

        /// <summary>
        /// The delete and update commands match rows on both the original TYPEID and the original
        /// TNAME, so both columns must be mapped.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.DataGrid1 = new System.Windows.Forms.DataGrid();
            this.DataTable1 = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.BdpConnection1 = new Borland.Data.Provider.BdpConnection();
            this.BdpDataAdapter1 = new Borland.Data.Provider.BdpDataAdapter();
            this.DataSet1 = new System.Data.DataSet();
            this.bdpDeleteCommand1 = new Borland.Data.Provider.BdpCommand();
            this.bdpInsertCommand1 = new Borland.Data.Provider.BdpCommand();
            this.bdpSelectCommand1 = new Borland.Data.Provider.BdpCommand();
            this.bdpUpdateCommand1 = new Borland.Data.Provider.BdpCommand();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DataGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DataTable1).BeginInit();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.BdpDataAdapter1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DataSet1).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Button3);
            this.Panel1.Controls.Add(this.Button2);
            this.Panel1.Controls.Add(this.Button1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 238);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(440, 72);
            this.Panel1.TabIndex = 0;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(256, 24);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(96, 23);
            this.Button3.TabIndex = 2;
            this.Button3.Text = "Чтение из XML";
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(152, 24);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(88, 23);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "Очистка НД";
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(48, 24);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(88, 23);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Запись в XML";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.DataGrid1);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(200, 238);
            this.Panel2.TabIndex = 1;
            // 
            // DataGrid1
            // 
            this.DataGrid1.DataMember = "";
            this.DataGrid1.DataSource = this.DataTable1;
            this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid1.Location = new System.Drawing.Point(0, 0);
            this.DataGrid1.Name = "DataGrid1";
            this.DataGrid1.Size = new System.Drawing.Size(200, 238);
            this.DataGrid1.TabIndex = 0;
            // 
            // DataTable1
            // 
            this.DataTable1.Columns.AddRange(new System.Data.DataColumn[] {
                                                                  this.DataColumn1,
                                                                  this.DataColumn2});
            this.DataTable1.TableName = "TYPES";
            // 
            // DataColumn1
            // 
            this.DataColumn1.ColumnName = "TYPEID";
            this.DataColumn1.DataType = typeof(short);
            // 
            // DataColumn2
            // 
            this.DataColumn2.ColumnName = "TNAME";
            this.DataColumn2.MaxLength = 24;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.TextBox1);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3.Location = new System.Drawing.Point(200, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(240, 238);
            this.Panel3.TabIndex = 2;
            // 
            // TextBox1
            // 
            this.TextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox1.Location = new System.Drawing.Point(0, 0);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(240, 238);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.Text = "TextBox1";
            // 
            // BdpConnection1
            // 
            this.BdpConnection1.ConnectionOptions = "waitonlocks=False;commitretain=False;sqldialect=3;transaction isolation=ReadCommi" +
                "tted;servercharset=;rolename=myrole";
            this.BdpConnection1.ConnectionString = "database=C:\\BiblData\\IB_BIBL.GDB;assembly=Borland.Data.Interbase, Version=2.0.0.0, " +
                "Culture=neutral, PublicKeyToken=91d62ebb5b0d1b1b;vendorclient=gds32.dll;provide" +
                "r=Interbase;username=sysdba;password=<password>";
            // 
            // BdpDataAdapter1
            // 
            this.BdpDataAdapter1.Active = true;
            this.BdpDataAdapter1.DataSet = this.DataSet1;
            this.BdpDataAdapter1.DataTable = this.DataTable1;
            this.BdpDataAdapter1.DeleteCommand = this.bdpDeleteCommand1;
            this.BdpDataAdapter1.InsertCommand = this.bdpInsertCommand1;
            this.BdpDataAdapter1.SelectCommand = this.bdpSelectCommand1;
            this.BdpDataAdapter1.StartRecord = 0;
            this.BdpDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                         new System.Data.Common.DataTableMapping("Table", "TYPES", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("TYPEID", "TYPEID"),
                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("TNAME", "TNAME")})});
            this.BdpDataAdapter1.UpdateCommand = this.bdpUpdateCommand1;
            // 
            // DataSet1
            // 
            this.DataSet1.DataSetName = "NewDataSet";
            this.DataSet1.Locale = new System.Globalization.CultureInfo("ru-RU");
            this.DataSet1.Tables.AddRange(new System.Data.DataTable[] {
                                                            this.DataTable1});
            // 
            // bdpDeleteCommand1
            // 
            this.bdpDeleteCommand1.CommandOptions = null;
            this.bdpDeleteCommand1.CommandText = "DELETE FROM TYPES WHERE TYPEID = ? AND TNAME = ?";
            this.bdpDeleteCommand1.CommandType = System.Data.CommandType.Text;
            this.bdpDeleteCommand1.Connection = this.BdpConnection1;
            this.bdpDeleteCommand1.ParameterCount = ((short)(2));
            this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TYPEIDOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.NotSet, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "TYPEID", System.Data.DataRowVersion.Original, null));
            this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TNAMEOriginal", Borland.Data.Common.BdpType.Char, Borland.Data.Common.BdpType.NotSet, 24, System.Data.ParameterDirection.Input, false, ((System.Byte)(23)), ((System.Byte)(0)), 23, "TNAME", System.Data.DataRowVersion.Original, null));
            this.bdpDeleteCommand1.SchemaName = null;
            this.bdpDeleteCommand1.Transaction = null;
            this.bdpDeleteCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // bdpInsertCommand1
            // 
            this.bdpInsertCommand1.CommandOptions = null;
            this.bdpInsertCommand1.CommandText = "INSERT INTO TYPES (TYPEID, TNAME ) VALUES ( ?, ?)";
            this.bdpInsertCommand1.CommandType = System.Data.CommandType.Text;
            this.bdpInsertCommand1.Connection = this.BdpConnection1;
            this.bdpInsertCommand1.ParameterCount = ((short)(2));
            this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TYPEID", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.NotSet, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "TYPEID", System.Data.DataRowVersion.Current, null));
            this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TNAME", Borland.Data.Common.BdpType.Char, Borland.Data.Common.BdpType.NotSet, 24, System.Data.ParameterDirection.Input, false, ((System.Byte)(23)), ((System.Byte)(0)), 23, "TNAME", System.Data.DataRowVersion.Current, null));
            this.bdpInsertCommand1.SchemaName = null;
            this.bdpInsertCommand1.Transaction = null;
            this.bdpInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // bdpSelectCommand1
            // 
            this.bdpSelectCommand1.CommandOptions = null;
            this.bdpSelectCommand1.CommandText = "SELECT * FROM TYPES";
            this.bdpSelectCommand1.CommandType = System.Data.CommandType.Text;
            this.bdpSelectCommand1.Connection = this.BdpConnection1;
            this.bdpSelectCommand1.ParameterCount = ((short)(0));
            this.bdpSelectCommand1.SchemaName = null;
            this.bdpSelectCommand1.Transaction = null;
            this.bdpSelectCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // bdpUpdateCommand1
            // 
            this.bdpUpdateCommand1.CommandOptions = null;
            this.bdpUpdateCommand1.CommandText = "UPDATE TYPES SET TYPEID = ?, TNAME = ? WHERE TYPEID = ? AND TNAME = ?";
            this.bdpUpdateCommand1.CommandType = System.Data.CommandType.Text;
            this.bdpUpdateCommand1.Connection = this.BdpConnection1;
            this.bdpUpdateCommand1.ParameterCount = ((short)(4));
            this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TYPEID", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.NotSet, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "TYPEID", System.Data.DataRowVersion.Current, null));
            this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TNAME", Borland.Data.Common.BdpType.Char, Borland.Data.Common.BdpType.NotSet, 24, System.Data.ParameterDirection.Input, false, ((System.Byte)(23)), ((System.Byte)(0)), 23, "TNAME", System.Data.DataRowVersion.Current, null));
            this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TYPEIDOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.NotSet, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "TYPEID", System.Data.DataRowVersion.Original, null));
            this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TNAMEOriginal", Borland.Data.Common.BdpType.Char, Borland.Data.Common.BdpType.NotSet, 24, System.Data.ParameterDirection.Input, false, ((System.Byte)(23)), ((System.Byte)(0)), 23, "TNAME", System.Data.DataRowVersion.Original, null));
            this.bdpUpdateCommand1.SchemaName = null;
            this.bdpUpdateCommand1.Transaction = null;
            this.bdpUpdateCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // TWinForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(440, 310);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "TWinForm";
            this.Text = "Демонстрация работы с XML";
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.DataGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DataTable1).EndInit();
            this.Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.BdpDataAdapter1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DataSet1).EndInit();
            this.ResumeLayout(false);
        }

        private void Button1_Click(System.Object sender, System.EventArgs e)
        {
            // The XML goes into the text box first, so the text written below is exactly what the
            // user sees.
            this.TextBox1.Text = DataSet1.GetXml();
            Borland.Delphi.Text Data = default(Borland.Delphi.Text);
            Borland.Delphi.Units.System.bv(ref Data, "Data");
            try {
                Borland.Delphi.Units.System.bz(Data);
                Borland.Delphi.Units.System.bx();
                Data.WriteWideString(this.TextBox1.Text, 0).Flush();
                Borland.Delphi.Units.System.bx();
            }
            finally {
                // Runs even if the write throws.
                Borland.Delphi.Units.System.bw(Data);
                Borland.Delphi.Units.System.bx();
            }
        }

        private void Button2_Click(System.Object sender, System.EventArgs e)
        {
            // Removes rows only; the TYPEID and TNAME columns stay, so ReadXml can refill them.
            this.DataSet1.Tables[0].Clear();
        }

        private void Button3_Click(System.Object sender, System.EventArgs e)
        {
            // TYPES has no primary key, so loading without clearing first appends duplicate rows.
            this.DataSet1.ReadXml("Data");
        }

        protected override void Dispose(System.Boolean Disposing)
        {
            if (Disposing && this.Components != null) {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        public TWinForm()
            : base()
        {
            this.InitializeComponent();
        }
    }
}
