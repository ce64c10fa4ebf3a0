/*
 * Shows the BOOKS table in a grid and re-sorts it by the column the user picks.
 * InitializeComponent sets up an active data adapter that loads BOOKS into DataTable1, and routes
 * all six radio buttons to one click handler. The constructor binds the grid to the table's
 * DefaultView. Each click sets that view's Sort, so the grid reorders without querying the
 * database again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Borland.Data.Common;
using Borland.Data.Provider;

namespace WinForm
{
	public class TWinForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container Components;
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
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private System.Data.DataColumn DataColumn7;
		private System.Data.DataColumn DataColumn8;
		private System.Data.DataColumn DataColumn9;
		private System.Data.DataColumn DataColumn10;
		private System.Data.DataColumn DataColumn11;
		private System.Data.DataColumn DataColumn12;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.DataGrid DataGrid1;
		private System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.RadioButton RadioButton1;
		private System.Windows.Forms.RadioButton RadioButton2;
		private System.Windows.Forms.RadioButton RadioButton3;
		private System.Windows.Forms.RadioButton RadioButton4;
		private System.Windows.Forms.RadioButton RadioButton5;
		private System.Windows.Forms.RadioButton BOpt;
		#region Designer Generated Code

		void InitializeComponent()
		{
			this.BdpConnection1 = new Borland.Data.Provider.BdpConnection();
			this.BdpDataAdapter1 = new Borland.Data.Provider.BdpDataAdapter();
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
			this.DataColumn9 = new System.Data.DataColumn();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn11 = new System.Data.DataColumn();
			this.DataColumn12 = new System.Data.DataColumn();
			this.bdpDeleteCommand1 = new Borland.Data.Provider.BdpCommand();
			this.bdpInsertCommand1 = new Borland.Data.Provider.BdpCommand();
			this.bdpSelectCommand1 = new Borland.Data.Provider.BdpCommand();
			this.bdpUpdateCommand1 = new Borland.Data.Provider.BdpCommand();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.DataGrid1 = new System.Windows.Forms.DataGrid();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton3 = new System.Windows.Forms.RadioButton();
			this.RadioButton4 = new System.Windows.Forms.RadioButton();
			this.RadioButton5 = new System.Windows.Forms.RadioButton();
			this.BOpt = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataTable1)).BeginInit();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// BdpConnection1
			// 
			this.BdpConnection1.ConnectionOptions = "waitonlocks=False;transaction isolation=ReadCommitted;commitretain=False;sqldiale"
				+ "ct=3;servercharset=;rolename=myrole";
			this.BdpConnection1.ConnectionString = "assembly=Borland.Data.Interbase, Version=2.0.0.0, Culture=neutral, PublicKeyToken" +
				"=91d62ebb5b0d1b1b;vendorclient=gds32.dll;database=localhost:C:\\BiblData\\IB_BIBL." + "gdb;provider=Interbase;username=sysdba;password=<password>";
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
																									  new DataTableMapping("Table", "BOOKS", new DataColumnMapping[] 
																																				 {
																																					 new DataColumnMapping("BOOKID", "BOOKID"),
																																					 new DataColumnMapping("BNAME", "BNAME"),
																																					 new DataColumnMapping("BAUTHOR", "BAUTHOR"),
																																					 new DataColumnMapping("BPUBLISH", "BPUBLISH"),
																																					 new DataColumnMapping("BYEAR", "BYEAR"),
																																					 new DataColumnMapping("BPAGES", "BPAGES"),
																																					 new DataColumnMapping("BISBN", "BISBN"),
																																					 new DataColumnMapping("BSTAND", "BSTAND"),
																																					 new DataColumnMapping("BQUAN", "BQUAN"),
																																					 new DataColumnMapping("BPRICE", "BPRICE"),
																																					 new DataColumnMapping("BOPT", "BOPT"),
																																					 new DataColumnMapping("BROZN", "BROZN")
																																				 })});
			this.BdpDataAdapter1.UpdateCommand = this.bdpUpdateCommand1;
			// 
			// DataSet1
			// 
			this.DataSet1.DataSetName = "NewDataSet";
			this.DataSet1.Locale = new System.Globalization.CultureInfo("ru-RU");
			this.DataSet1.Tables.AddRange(new System.Data.DataTable[] {this.DataTable1});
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
																			  this.DataColumn8,
																			  this.DataColumn9,
																			  this.DataColumn10,
																			  this.DataColumn11,
																			  this.DataColumn12});
			this.DataTable1.TableName = "BOOKS";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "BOOKID";
			this.DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			this.DataColumn2.AllowDBNull = false;
			this.DataColumn2.ColumnName = "BNAME";
			this.DataColumn2.MaxLength = 71;
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "BAUTHOR";
			this.DataColumn3.MaxLength = 41;
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "BPUBLISH";
			this.DataColumn4.MaxLength = 41;
			// 
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "BYEAR";
			this.DataColumn5.DataType = typeof(short);
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "BPAGES";
			this.DataColumn6.DataType = typeof(short);
			// 
			// DataColumn7
			// 
			this.DataColumn7.ColumnName = "BISBN";
			this.DataColumn7.MaxLength = 26;
			// 
			// DataColumn8
			// 
			this.DataColumn8.ColumnName = "BSTAND";
			this.DataColumn8.DataType = typeof(short);
			// 
			// DataColumn9
			// 
			this.DataColumn9.ColumnName = "BQUAN";
			this.DataColumn9.DataType = typeof(short);
			// 
			// DataColumn10
			// 
			this.DataColumn10.ColumnName = "BPRICE";
			this.DataColumn10.DataType = typeof(double);
			// 
			// DataColumn11
			// 
			this.DataColumn11.ColumnName = "BOPT";
			this.DataColumn11.DataType = typeof(double);
			// 
			// DataColumn12
			// 
			this.DataColumn12.ColumnName = "BROZN";
			this.DataColumn12.DataType = typeof(double);
			// 
			// bdpDeleteCommand1
			// 
			this.bdpDeleteCommand1.CommandOptions = null;
			this.bdpDeleteCommand1.CommandText = "DELETE FROM BOOKS WHERE BOOKID = ? AND BNAME = ? AND BAUTHOR = ? AND BPUBLISH = ?" +
				" AND BYEAR = ? AND BPAGES = ? AND BISBN = ? AND BSTAND = ? AND BQUAN = ? AND BPR" +
				"ICE = ? AND BOPT = ? AND BROZN = ?";
			this.bdpDeleteCommand1.CommandType = System.Data.CommandType.Text;
			this.bdpDeleteCommand1.Connection = this.BdpConnection1;
			this.bdpDeleteCommand1.ParameterCount = ((System.Int16)(12));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BOOKIDOriginal", BdpType.Int32, BdpType.Unknown, 4, ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BNAMEOriginal", BdpType.String, BdpType.Unknown, 71, ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BAUTHOROriginal", BdpType.String, BdpType.Unknown, 41, ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BPUBLISHOriginal", BdpType.String, BdpType.Unknown, 41, ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BYEAROriginal", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BPAGESOriginal", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BISBNOriginal", BdpType.String, BdpType.Unknown, 26, ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BSTANDOriginal", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BQUANOriginal", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BPRICEOriginal", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BOPTOriginal", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new BdpParameter("BROZNOriginal", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Original, null));
			this.bdpDeleteCommand1.SchemaName = null;
			this.bdpDeleteCommand1.Transaction = null;
			this.bdpDeleteCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// bdpInsertCommand1
			// 
			this.bdpInsertCommand1.CommandOptions = null;
			this.bdpInsertCommand1.CommandText = "INSERT INTO BOOKS (BOOKID, BNAME, BAUTHOR, BPUBLISH, BYEAR, BPAGES, BISBN, BSTAND," +
				" BQUAN, BPRICE, BOPT, BROZN ) VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.bdpInsertCommand1.CommandType = System.Data.CommandType.Text;
			this.bdpInsertCommand1.Connection = this.BdpConnection1;
			this.bdpInsertCommand1.ParameterCount = ((System.Int16)(12));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BOOKID", BdpType.Int32, BdpType.Unknown, 4, ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BNAME", BdpType.String, BdpType.Unknown, 71, ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BAUTHOR", BdpType.String, BdpType.Unknown, 41, ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BPUBLISH", BdpType.String, BdpType.Unknown, 41, ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BYEAR", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BPAGES", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BISBN", BdpType.String, BdpType.Unknown, 26, ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BSTAND", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BQUAN", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BPRICE", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BOPT", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new BdpParameter("BROZN", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Current, null));
			this.bdpInsertCommand1.SchemaName = null;
			this.bdpInsertCommand1.Transaction = null;
			this.bdpInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// bdpSelectCommand1
			// 
			this.bdpSelectCommand1.CommandOptions = null;
			this.bdpSelectCommand1.CommandText = "SELECT * FROM BOOKS";
			this.bdpSelectCommand1.CommandType = System.Data.CommandType.Text;
			this.bdpSelectCommand1.Connection = this.BdpConnection1;
			this.bdpSelectCommand1.ParameterCount = ((System.Int16)(0));
			this.bdpSelectCommand1.SchemaName = null;
			this.bdpSelectCommand1.Transaction = null;
			this.bdpSelectCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// bdpUpdateCommand1
			// 
			this.bdpUpdateCommand1.CommandOptions = null;
			this.bdpUpdateCommand1.CommandText = "UPDATE BOOKS SET BOOKID = ?, BNAME = ?, BAUTHOR = ?, BPUBLISH = ?, BYEAR = ?, BPAG" +
				"ES = ?, BISBN = ?, BSTAND = ?, BQUAN = ?, BPRICE = ?, BOPT = ?, BROZN = ? WHERE B" +
				"OOKID = ? AND BNAME = ? AND BAUTHOR = ? AND BPUBLISH = ? AND BYEAR = ? AND BPAGES" +
				" = ? AND BISBN = ? AND BSTAND = ? AND BQUAN = ? AND BPRICE = ? AND BOPT = ? AND B" +
				"ROZN = ?";
			this.bdpUpdateCommand1.CommandType = System.Data.CommandType.Text;
			this.bdpUpdateCommand1.Connection = this.BdpConnection1;
			this.bdpUpdateCommand1.ParameterCount = ((System.Int16)(24));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BOOKID", BdpType.Int32, BdpType.Unknown, 4, ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BNAME", BdpType.String, BdpType.Unknown, 71, ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BAUTHOR", BdpType.String, BdpType.Unknown, 41, ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BPUBLISH", BdpType.String, BdpType.Unknown, 41, ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BYEAR", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BPAGES", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BISBN", BdpType.String, BdpType.Unknown, 26, ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BSTAND", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BQUAN", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BPRICE", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BOPT", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BROZN", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BOOKIDOriginal", BdpType.Int32, BdpType.Unknown, 4, ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BNAMEOriginal", BdpType.String, BdpType.Unknown, 71, ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BAUTHOROriginal", BdpType.String, BdpType.Unknown, 41, ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BPUBLISHOriginal", BdpType.String, BdpType.Unknown, 41, ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BYEAROriginal", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BPAGESOriginal", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BISBNOriginal", BdpType.String, BdpType.Unknown, 26, ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BSTANDOriginal", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BQUANOriginal", BdpType.Int16, BdpType.Unknown, 2, ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BPRICEOriginal", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BOPTOriginal", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new BdpParameter("BROZNOriginal", BdpType.Double, BdpType.Unknown, 8, ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Original, null));
			this.bdpUpdateCommand1.SchemaName = null;
			this.bdpUpdateCommand1.Transaction = null;
			this.bdpUpdateCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.GroupBox1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel1.Location = new System.Drawing.Point(0, 222);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(584, 112);
			this.Panel1.TabIndex = 0;
			// 
			// DataGrid1
			// 
			this.DataGrid1.DataMember = "";
			this.DataGrid1.DataSource = this.DataTable1;
			this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid1.Location = new System.Drawing.Point(0, 0);
			this.DataGrid1.Name = "DataGrid1";
			this.DataGrid1.Size = new System.Drawing.Size(584, 222);
			this.DataGrid1.TabIndex = 1;
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.BOpt);
			this.GroupBox1.Controls.Add(this.RadioButton5);
			this.GroupBox1.Controls.Add(this.RadioButton4);
			this.GroupBox1.Controls.Add(this.RadioButton3);
			this.GroupBox1.Controls.Add(this.RadioButton2);
			this.GroupBox1.Controls.Add(this.RadioButton1);
			this.GroupBox1.Location = new System.Drawing.Point(16, 8);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(256, 104);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Поле для сортировки";
			// 
			// RadioButton1
			// 
			this.RadioButton1.Location = new System.Drawing.Point(16, 16);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(104, 16);
			this.RadioButton1.TabIndex = 0;
			this.RadioButton1.Text = "BookID";
			this.RadioButton1.Click += new System.EventHandler(this.RadioButton1_Click);
			// 
			// RadioButton2
			// 
			this.RadioButton2.Location = new System.Drawing.Point(16, 40);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.TabIndex = 1;
			this.RadioButton2.Text = "BName";
			this.RadioButton2.Click += new System.EventHandler(this.RadioButton1_Click);
			// 
			// RadioButton3
			// 
			this.RadioButton3.Location = new System.Drawing.Point(16, 72);
			this.RadioButton3.Name = "RadioButton3";
			this.RadioButton3.TabIndex = 2;
			this.RadioButton3.Text = "BAuthor";
			this.RadioButton3.Click += new System.EventHandler(this.RadioButton1_Click);
			// 
			// RadioButton4
			// 
			this.RadioButton4.Location = new System.Drawing.Point(136, 8);
			this.RadioButton4.Name = "RadioButton4";
			this.RadioButton4.TabIndex = 3;
			this.RadioButton4.Text = "BPublish";
			this.RadioButton4.Click += new System.EventHandler(this.RadioButton1_Click);
			// 
			// RadioButton5
			// 
			this.RadioButton5.Location = new System.Drawing.Point(136, 40);
			this.RadioButton5.Name = "RadioButton5";
			this.RadioButton5.TabIndex = 4;
			this.RadioButton5.Text = "BPages";
			this.RadioButton5.Click += new System.EventHandler(this.RadioButton1_Click);
			// 
			// BOpt
			// 
			this.BOpt.Location = new System.Drawing.Point(136, 72);
			this.BOpt.Name = "BOpt";
			this.BOpt.TabIndex = 5;
			this.BOpt.Text = "BOpt";
			this.BOpt.Click += new System.EventHandler(this.RadioButton1_Click);
			// 
			// TWinForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(584, 334);
			this.Controls.Add(this.DataGrid1);
			this.Controls.Add(this.Panel1);
			this.Name = "TWinForm";
			this.Text = "Демонстрация сортировки";
			((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataTable1)).EndInit();
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void RadioButton1_Click(object sender, System.EventArgs e)
		{
			// The button's caption is the sort expression. For example, clicking "BPages" sets
			// Sort to "BPages", ascending. A caption naming no BOOKS column would make this
			// assignment throw. Tables[0] is DataTable1, the only table in DataSet1.
			DataSet1.Tables[0].DefaultView.Sort = ((RadioButton) sender).Text;
		}
		//Clean up any resources being used.
		protected override void Dispose( bool Disposing )
		{
			if ( Disposing )
			{
				if (Components != null) 
					Components.Dispose();
			}
			base.Dispose( Disposing );
		}

		public TWinForm()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which creates DataSet1. This binds the grid to the
			// same view the click handler sorts.
			DataGrid1.DataSource = DataSet1.Tables[0].DefaultView;
		} // TWinForm.TWinForm

	} // TWinForm

} // WinForm
