/*
 * Builds a window that shows the BOOKS table in a docked grid. A BDP adapter reads the table
 * through aliased column names into an eight-column DataTable inside DataSet1. The constructor
 * then rewrites each price as formatted text. The adapter's update and delete commands find a row
 * by all of its original column values.
 */
using System;
namespace WinForm
{
        using System;
        using System.ComponentModel;
        using System.Drawing;
        using System.Data;
        using System.Windows.Forms;
        using System.Data.Common;
        using Borland.Data.Common;
        using Borland.Data.Provider;
        using Borland.Vcl;
        
        public class TWinForm : Form
        {
            private Container Components;
            private BdpConnection BdpConnection1;
            private BdpDataAdapter BdpDataAdapter1;
            private BdpCommand bdpSelectCommand1;
            private BdpCommand bdpInsertCommand1;
            private BdpCommand bdpUpdateCommand1;
            private BdpCommand bdpDeleteCommand1;
            private DataGrid DataGrid1;
            private DataSet DataSet1;
            private DataTable DataTable1;
            private DataColumn DataColumn1;
            private DataColumn DataColumn2;
            private DataColumn DataColumn3;
            private DataColumn DataColumn4;
            private DataColumn DataColumn5;
            private DataColumn DataColumn6;
            private DataColumn DataColumn7;
            /// <summary>
            /// The price column is typed string so that the constructor can store formatted text in
            /// it.
            /// </summary>
            private DataColumn DataColumn8;
            
            private void InitializeComponent()
            {
					this.BdpConnection1 = new Borland.Data.Provider.BdpConnection();
					this.BdpDataAdapter1 = new Borland.Data.Provider.BdpDataAdapter();
					this.bdpSelectCommand1 = new Borland.Data.Provider.BdpCommand();
					this.bdpInsertCommand1 = new Borland.Data.Provider.BdpCommand();
					this.bdpUpdateCommand1 = new Borland.Data.Provider.BdpCommand();
					this.bdpDeleteCommand1 = new Borland.Data.Provider.BdpCommand();
					this.DataGrid1 = new System.Windows.Forms.DataGrid();
					this.DataSet1 = new System.Data.DataSet();
					this.DataTable1 = new System.Data.DataTable();
					this.DataColumn1 = new System.Data.DataColumn();
					this.DataColumn2 = new System.Data.DataColumn();
					this.DataColumn3 = new System.Data.DataColumn();
					this.DataColumn4 = new System.Data.DataColumn();
					this.DataColumn5 = new System.Data.DataColumn();
					this.DataColumn6 = new System.Data.DataColumn();
					this.DataColumn7 = new System.Data.DataColumn();
					this.DataColumn8 = new System.Data.DataColumn();
					((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.DataTable1)).BeginInit();
					this.SuspendLayout();
                // 
                // BdpConnection1
                // 
					this.BdpConnection1.ConnectionOptions = "waitonlocks=False;transaction isolation=ReadCommitted;commitretain=False;sqldial" +
					"ect=3;servercharset=;rolename=myrole";
					this.BdpConnection1.ConnectionString = "assembly=Borland.Data.Interbase, Version=2.0.0.0, Culture=neutral, PublicKeyToke" +
					"n=91d62ebb5b0d1b1b;vendorclient=gds32.dll;database=localhost:C:\\BiblData\\IB_BIBL.gdb;p" +
					"rovider=Interbase;username=sysdba;password=YOUR_PASSWORD";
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
                                                                                                              new System.Data.Common.DataTableMapping("Table", "BOOKS\r\nORDER", new System.Data.Common.DataColumnMapping[0])});
					this.BdpDataAdapter1.UpdateCommand = this.bdpUpdateCommand1;
                // 
                // bdpSelectCommand1
                // 
					this.bdpSelectCommand1.CommandOptions = null;
					this.bdpSelectCommand1.CommandText = "SELECT \r\n  BOOKID AS \"№\", BNAME AS \"Название\", BAUTHOR AS \"Автор\", \r\n  B" +
					"PUBLISH AS \"Изд-во\", BYEAR AS \"Год\", BPAGES AS \"Стран\", \r\n  BQUAN AS \"Кол-во\", B" +
					"PRICE AS \"Цена\"\r\nFROM \r\n  BOOKS\r\nORDER BY \r\n  BOOKID\r\n";
					this.bdpSelectCommand1.CommandType = System.Data.CommandType.Text;
					this.bdpSelectCommand1.Connection = this.BdpConnection1;
					this.bdpSelectCommand1.ParameterCount = ((System.Int16)(0));
					this.bdpSelectCommand1.SchemaName = null;
					this.bdpSelectCommand1.Transaction = null;
					this.bdpSelectCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
                // 
                // bdpInsertCommand1
                // 
					this.bdpInsertCommand1.CommandOptions = null;
					this.bdpInsertCommand1.CommandText = "INSERT INTO BOOKS (BOOKID, BNAME, BAUTHOR, BPUBLISH, BYEAR, BPAGES, BISBN, BSTA" +
					"ND, BQUAN, BPRICE, BOPT, BROZN ) VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
					this.bdpInsertCommand1.CommandType = System.Data.CommandType.Text;
					this.bdpInsertCommand1.Connection = this.BdpConnection1;
					this.bdpInsertCommand1.ParameterCount = ((System.Int16)(12));
					this.bdpInsertCommand1.Parameters.AddRange(new Borland.Data.Common.BdpParameter[] {
                                                                                                          new Borland.Data.Common.BdpParameter("BOOKID", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, ((int)(4)), System.Data.ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BNAME", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(71)), System.Data.ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BAUTHOR", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(41)), System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPUBLISH", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(41)), System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BYEAR", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPAGES", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BISBN", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(26)), System.Data.ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BSTAND", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BQUAN", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPRICE", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BOPT", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BROZN", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Current, null)});
					this.bdpInsertCommand1.SchemaName = null;
					this.bdpInsertCommand1.Transaction = null;
					this.bdpInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
                // 
                // bdpUpdateCommand1
                // 
					this.bdpUpdateCommand1.CommandOptions = null;
					this.bdpUpdateCommand1.CommandText = @"UPDATE BOOKS SET BOOKID = ?, BNAME = ?, BAUTHOR = ?, BPUBLISH = ?, BYEAR = ?, BPAGES = ?, BISBN = ?, BSTAND = ?, BQUAN = ?, BPRICE = ?, BOPT = ?, BROZN = ? WHERE BOOKID = ? AND BNAME = ? AND BAUTHOR = ? AND BPUBLISH = ? AND BYEAR = ? AND BPAGES = ? AND BISBN = ? AND BSTAND = ? AND BQUAN = ? AND BPRICE = ? AND BOPT = ? AND BROZN = ?";
					this.bdpUpdateCommand1.CommandType = System.Data.CommandType.Text;
					this.bdpUpdateCommand1.Connection = this.BdpConnection1;
					this.bdpUpdateCommand1.ParameterCount = ((System.Int16)(24));
					this.bdpUpdateCommand1.Parameters.AddRange(new Borland.Data.Common.BdpParameter[] {
                                                                                                          new Borland.Data.Common.BdpParameter("BOOKID", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, ((int)(4)), System.Data.ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BNAME", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(71)), System.Data.ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BAUTHOR", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(41)), System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPUBLISH", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(41)), System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BYEAR", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPAGES", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BISBN", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(26)), System.Data.ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BSTAND", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BQUAN", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPRICE", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BOPT", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BROZN", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Current, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BOOKIDOriginal", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, ((int)(4)), System.Data.ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BNAMEOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(71)), System.Data.ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BAUTHOROriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(41)), System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPUBLISHOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(41)), System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BYEAROriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPAGESOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BISBNOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(26)), System.Data.ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BSTANDOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BQUANOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPRICEOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BOPTOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BROZNOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Original, null)});
					this.bdpUpdateCommand1.SchemaName = null;
					this.bdpUpdateCommand1.Transaction = null;
					this.bdpUpdateCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
                // 
                // bdpDeleteCommand1
                // 
					this.bdpDeleteCommand1.CommandOptions = null;
					this.bdpDeleteCommand1.CommandText = @"DELETE FROM BOOKS WHERE BOOKID = ? AND BNAME = ? AND BAUTHOR = ? AND BPUBLISH = ? AND BYEAR = ? AND BPAGES = ? AND BISBN = ? AND BSTAND = ? AND BQUAN = ? AND BPRICE = ? AND BOPT = ? AND BROZN = ?";
					this.bdpDeleteCommand1.CommandType = System.Data.CommandType.Text;
					this.bdpDeleteCommand1.Connection = this.BdpConnection1;
					this.bdpDeleteCommand1.ParameterCount = ((System.Int16)(12));
					this.bdpDeleteCommand1.Parameters.AddRange(new Borland.Data.Common.BdpParameter[] {
                                                                                                          new Borland.Data.Common.BdpParameter("BOOKIDOriginal", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, ((int)(4)), System.Data.ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BNAMEOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(71)), System.Data.ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BAUTHOROriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(41)), System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPUBLISHOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(41)), System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BYEAROriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPAGESOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BISBNOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, ((int)(26)), System.Data.ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BSTANDOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BQUANOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, ((int)(2)), System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BPRICEOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BOPTOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Original, null),
                                                                                                          new Borland.Data.Common.BdpParameter("BROZNOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, ((int)(8)), System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Original, null)});
					this.bdpDeleteCommand1.SchemaName = null;
					this.bdpDeleteCommand1.Transaction = null;
					this.bdpDeleteCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
                // 
                // DataGrid1
                // 
					this.DataGrid1.DataMember = "";
					this.DataGrid1.DataSource = this.DataTable1;
					this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
					this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
					this.DataGrid1.Location = new System.Drawing.Point(0, 0);
					this.DataGrid1.Name = "DataGrid1";
					this.DataGrid1.Size = new System.Drawing.Size(632, 266);
					this.DataGrid1.TabIndex = 0;
                // 
                // DataSet1
                // 
					this.DataSet1.DataSetName = "NewDataSet";
					this.DataSet1.Locale = new System.Globalization.CultureInfo("ru-RU");
					this.DataSet1.Tables.AddRange(new System.Data.DataTable[] {
                                                                                  this.DataTable1});
                // 
                // DataTable1
                // 
					this.DataTable1.Columns.AddRange(new System.Data.DataColumn[] {
                                                                                      this.DataColumn1,
                                                                                      this.DataColumn2,
                                                                                      this.DataColumn3,
                                                                                      this.DataColumn4,
                                                                                      this.DataColumn5,
                                                                                      this.DataColumn6,
                                                                                      this.DataColumn7,
                                                                                      this.DataColumn8});
					this.DataTable1.TableName = "BOOKS\r\nORDER";
                // 
                // DataColumn1
                // 
					this.DataColumn1.ColumnName = "№";
					this.DataColumn1.DataType = typeof(int);
                // 
                // DataColumn2
                // 
					this.DataColumn2.ColumnName = "Название";
                // 
                // DataColumn3
                // 
					this.DataColumn3.ColumnName = "Автор";
                // 
                // DataColumn4
                // 
					this.DataColumn4.ColumnName = "Изд-во";
                // 
                // DataColumn5
                // 
					this.DataColumn5.ColumnName = "Год";
					this.DataColumn5.DataType = typeof(System.Int16);
                // 
                // DataColumn6
                // 
					this.DataColumn6.ColumnName = "Стран";
					this.DataColumn6.DataType = typeof(System.Int16);
                // 
                // DataColumn7
                // 
					this.DataColumn7.ColumnName = "Кол-во";
					this.DataColumn7.DataType = typeof(System.Int16);
                // 
                // DataColumn8
                // 
					this.DataColumn8.ColumnName = "Цена";
					this.DataColumn8.DataType = typeof(string);
                // 
                // TWinForm
                // 
					this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
					this.ClientSize = new System.Drawing.Size(632, 266);
					this.Controls.Add(this.DataGrid1);
					this.Name = "TWinForm";
					this.Text = "Изменение названий полей";
					((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.DataTable1)).EndInit();
					this.ResumeLayout(false);
            }
            
            protected override void Dispose(bool Disposing)
            {
                if (Disposing && this.Components != null)
                {
                    this.Components.Dispose();
                }
                base.Dispose(Disposing);
            }
            
            /// <summary>
            /// InitializeComponent must run first, because it creates DataSet1, adds DataTable1 to
            /// it and wires up the adapter; the loop's Tables[0] exists only after that.
            /// </summary>
            public TWinForm()
            {
                this.InitializeComponent();
                
                foreach (DataRow R in this.DataSet1.Tables[0].Rows)
                {
                    // Formats each price with thousands separators and two decimals; the column holds
                    // text, so the grid shows the price as formatted.
                    R["Цена"] = Borland.Vcl.Units.SysUtils.FloatToStrF(Convert.ToDouble(R["Цена"]), Borland.Vcl.TFloatFormat.ffNumber, 10, 2);
                }
            }
        }
}
