/*
 * Shows the BOOKS table in a grid and filters it by a typed expression. A Borland adapter is set
 * up with select, insert, update and delete commands, with DataSet1 and its one table as targets.
 * The grid is bound to that table's DefaultView, and the filter button sets the view's RowFilter
 * and shows the matching row count. Sample buttons only copy their caption into the text box. On
 * load the filter handler runs once to fill the count label.
 */
namespace WinForm
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Data;
  using System.Windows.Forms;
  using Borland.Data.Provider;
  using Borland.Data.Common;
  using System.Data.Common;

  public class TWinForm : System.Windows.Forms.Form
  {
    private System.ComponentModel.Container Components = null;
    private Borland.Data.Provider.BdpConnection BdpConnection1;
    private Borland.Data.Provider.BdpDataAdapter BdpDataAdapter1;
    private Borland.Data.Provider.BdpCommand bdpSelectCommand1;
    private Borland.Data.Provider.BdpCommand bdpInsertCommand1;
    private Borland.Data.Provider.BdpCommand bdpUpdateCommand1;
    private Borland.Data.Provider.BdpCommand bdpDeleteCommand1;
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
    private System.Data.DataSet DataSet1;
    private System.Windows.Forms.DataGrid DataGrid1;
    private System.Windows.Forms.Panel Panel1;
    private System.Windows.Forms.Panel Panel2;
    private System.Windows.Forms.TextBox TextBox1;
    private System.Windows.Forms.Button Button1;
    private System.Windows.Forms.Button Button2;
    private System.Windows.Forms.Label Label1;
    private System.Windows.Forms.Label Label2;
    private System.Windows.Forms.Button Button3;
    private System.Windows.Forms.Button Button4;
    private System.Windows.Forms.Button Button5;
    private System.Windows.Forms.Button Button6;
    private System.Windows.Forms.Button Button7;
    private System.Windows.Forms.Label Label3;
    private System.Windows.Forms.Button Button8;

    private void InitializeComponent()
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
      this.DataGrid1 = new System.Windows.Forms.DataGrid();
      this.Panel1 = new System.Windows.Forms.Panel();
      this.Button7 = new System.Windows.Forms.Button();
      this.Button6 = new System.Windows.Forms.Button();
      this.Button5 = new System.Windows.Forms.Button();
      this.Button4 = new System.Windows.Forms.Button();
      this.Button3 = new System.Windows.Forms.Button();
      this.Label2 = new System.Windows.Forms.Label();
      this.Button2 = new System.Windows.Forms.Button();
      this.Button1 = new System.Windows.Forms.Button();
      this.Panel2 = new System.Windows.Forms.Panel();
      this.Label3 = new System.Windows.Forms.Label();
      this.Label1 = new System.Windows.Forms.Label();
      this.TextBox1 = new System.Windows.Forms.TextBox();
      this.Button8 = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataTable1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
      this.Panel1.SuspendLayout();
      this.Panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // BdpConnection1
      // 
      this.BdpConnection1.ConnectionOptions = "waitonlocks=False;transaction isolation=ReadCommitted;commitretain=False;sqldial" +
        "ect=3;servercharset=;rolename=myrole";
      this.BdpConnection1.ConnectionString = "assembly=Borland.Data.Interbase, Version=2.0.0.0, Culture=neutral, PublicKeyToke" +
        "n=91d62ebb5b0d1b1b;vendorclient=gds32.dll;database=localhost:C:\\BiblData\\IB_BIBL.gd" +
        "b;provider=Interbase;username=sysdba;password=<password>";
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
                                                                                              new System.Data.Common.DataTableMapping("Table", "BOOKS", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BOOKID", "BOOKID"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BNAME", "BNAME"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BAUTHOR", "BAUTHOR"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BPUBLISH", "BPUBLISH"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BYEAR", "BYEAR"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BPAGES", "BPAGES"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BISBN", "BISBN"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BSTAND", "BSTAND"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BQUAN", "BQUAN"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BPRICE", "BPRICE"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BOPT", "BOPT"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("BROZN", "BROZN")})});
      this.BdpDataAdapter1.UpdateCommand = this.bdpUpdateCommand1;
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
      this.bdpDeleteCommand1.CommandText = "DELETE FROM BOOKS WHERE BOOKID = ? AND BNAME = ? AND BAUTHOR = ? AND BPUBLISH = " +
        "? AND BYEAR = ? AND BPAGES = ? AND BISBN = ? AND BSTAND = ? AND BQUAN = ? AND BP" +
        "RICE = ? AND BOPT = ? AND BROZN = ?";
      this.bdpDeleteCommand1.CommandType = System.Data.CommandType.Text;
      this.bdpDeleteCommand1.Connection = this.BdpConnection1;
      this.bdpDeleteCommand1.ParameterCount = ((short)(12));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BOOKIDOriginal", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BNAMEOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 71, System.Data.ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BAUTHOROriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 41, System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPUBLISHOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 41, System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BYEAROriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPAGESOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BISBNOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 26, System.Data.ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BSTANDOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BQUANOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPRICEOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BOPTOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BROZNOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.SchemaName = null;
      this.bdpDeleteCommand1.Transaction = null;
      this.bdpDeleteCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
      // 
      // bdpInsertCommand1
      // 
      this.bdpInsertCommand1.CommandOptions = null;
      this.bdpInsertCommand1.CommandText = "INSERT INTO BOOKS (BOOKID, BNAME, BAUTHOR, BPUBLISH, BYEAR, BPAGES, BISBN, BSTAND" +
        ", BQUAN, BPRICE, BOPT, BROZN ) VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
      this.bdpInsertCommand1.CommandType = System.Data.CommandType.Text;
      this.bdpInsertCommand1.Connection = this.BdpConnection1;
      this.bdpInsertCommand1.ParameterCount = ((short)(12));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BOOKID", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BNAME", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 71, System.Data.ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BAUTHOR", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 41, System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPUBLISH", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 41, System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BYEAR", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPAGES", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BISBN", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 26, System.Data.ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BSTAND", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BQUAN", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPRICE", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BOPT", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BROZN", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Current, null));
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
      this.bdpSelectCommand1.ParameterCount = ((short)(0));
      this.bdpSelectCommand1.SchemaName = null;
      this.bdpSelectCommand1.Transaction = null;
      this.bdpSelectCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
      // 
      // bdpUpdateCommand1
      // 
      this.bdpUpdateCommand1.CommandOptions = null;
      this.bdpUpdateCommand1.CommandText = @"UPDATE BOOKS SET BOOKID = ?, BNAME = ?, BAUTHOR = ?, BPUBLISH = ?, BYEAR = ?, BPAGES = ?, BISBN = ?, BSTAND = ?, BQUAN = ?, BPRICE = ?, BOPT = ?, BROZN = ? WHERE BOOKID = ? AND BNAME = ? AND BAUTHOR = ? AND BPUBLISH = ? AND BYEAR = ? AND BPAGES = ? AND BISBN = ? AND BSTAND = ? AND BQUAN = ? AND BPRICE = ? AND BOPT = ? AND BROZN = ?";
      this.bdpUpdateCommand1.CommandType = System.Data.CommandType.Text;
      this.bdpUpdateCommand1.Connection = this.BdpConnection1;
      this.bdpUpdateCommand1.ParameterCount = ((short)(24));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BOOKID", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BNAME", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 71, System.Data.ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BAUTHOR", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 41, System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPUBLISH", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 41, System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BYEAR", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPAGES", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BISBN", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 26, System.Data.ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BSTAND", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BQUAN", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPRICE", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BOPT", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BROZN", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BOOKIDOriginal", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(4)), ((System.Byte)(0)), 4, "BOOKID", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BNAMEOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 71, System.Data.ParameterDirection.Input, false, ((System.Byte)(70)), ((System.Byte)(0)), 70, "BNAME", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BAUTHOROriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 41, System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BAUTHOR", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPUBLISHOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 41, System.Data.ParameterDirection.Input, false, ((System.Byte)(40)), ((System.Byte)(0)), 40, "BPUBLISH", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BYEAROriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BYEAR", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPAGESOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BPAGES", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BISBNOriginal", Borland.Data.Common.BdpType.String, Borland.Data.Common.BdpType.Unknown, 26, System.Data.ParameterDirection.Input, false, ((System.Byte)(25)), ((System.Byte)(0)), 25, "BISBN", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BSTANDOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BSTAND", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BQUANOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(2)), ((System.Byte)(0)), 2, "BQUAN", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BPRICEOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BPRICE", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BOPTOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BOPT", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("BROZNOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(8)), ((System.Byte)(0)), 8, "BROZN", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.SchemaName = null;
      this.bdpUpdateCommand1.Transaction = null;
      this.bdpUpdateCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
      // 
      // DataGrid1
      // 
      this.DataGrid1.DataMember = "";
      this.DataGrid1.DataSource = this.DataTable1;
      this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.DataGrid1.Location = new System.Drawing.Point(0, 0);
      this.DataGrid1.Name = "DataGrid1";
      this.DataGrid1.Size = new System.Drawing.Size(608, 350);
      this.DataGrid1.TabIndex = 0;
      // 
      // Panel1
      // 
      this.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                         this.Button8,
                                                                         this.Button7,
                                                                         this.Button6,
                                                                         this.Button5,
                                                                         this.Button4,
                                                                         this.Button3,
                                                                         this.Label2,
                                                                         this.Button2,
                                                                         this.Button1});
      this.Panel1.Dock = System.Windows.Forms.DockStyle.Right;
      this.Panel1.Location = new System.Drawing.Point(408, 0);
      this.Panel1.Name = "Panel1";
      this.Panel1.Size = new System.Drawing.Size(200, 350);
      this.Panel1.TabIndex = 1;
      // 
      // Button7
      // 
      this.Button7.Location = new System.Drawing.Point(24, 176);
      this.Button7.Name = "Button7";
      this.Button7.Size = new System.Drawing.Size(144, 23);
      this.Button7.TabIndex = 7;
      this.Button7.Text = "BQuan * BOpt > 10000";
      this.Button7.Click += new System.EventHandler(this.Button3_Click);
      // 
      // Button6
      // 
      this.Button6.Location = new System.Drawing.Point(24, 144);
      this.Button6.Name = "Button6";
      this.Button6.Size = new System.Drawing.Size(144, 23);
      this.Button6.TabIndex = 6;
      this.Button6.Text = "BStand IN (8, 10)";
      this.Button6.Click += new System.EventHandler(this.Button3_Click);
      // 
      // Button5
      // 
      this.Button5.Location = new System.Drawing.Point(24, 112);
      this.Button5.Name = "Button5";
      this.Button5.Size = new System.Drawing.Size(144, 23);
      this.Button5.TabIndex = 5;
      this.Button5.Text = "BOpt > 40 AND BOpt < 60";
      this.Button5.Click += new System.EventHandler(this.Button3_Click);
      // 
      // Button4
      // 
      this.Button4.Location = new System.Drawing.Point(24, 80);
      this.Button4.Name = "Button4";
      this.Button4.Size = new System.Drawing.Size(144, 23);
      this.Button4.TabIndex = 4;
      this.Button4.Text = "BRozn>100";
      this.Button4.Click += new System.EventHandler(this.Button3_Click);
      // 
      // Button3
      // 
      this.Button3.Location = new System.Drawing.Point(24, 48);
      this.Button3.Name = "Button3";
      this.Button3.Size = new System.Drawing.Size(144, 23);
      this.Button3.TabIndex = 3;
      this.Button3.Text = "BPublish=\'Питер\'";
      this.Button3.Click += new System.EventHandler(this.Button3_Click);
      // 
      // Label2
      // 
      this.Label2.Location = new System.Drawing.Point(8, 8);
      this.Label2.Name = "Label2";
      this.Label2.Size = new System.Drawing.Size(176, 23);
      this.Label2.TabIndex = 2;
      this.Label2.Text = "Примеры фильтров:";
      // 
      // Button2
      // 
      this.Button2.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
      this.Button2.Location = new System.Drawing.Point(24, 264);
      this.Button2.Name = "Button2";
      this.Button2.Size = new System.Drawing.Size(144, 23);
      this.Button2.TabIndex = 1;
      this.Button2.Text = "Очистить фильтр";
      this.Button2.Click += new System.EventHandler(this.Button2_Click);
      // 
      // Button1
      // 
      this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
      this.Button1.Location = new System.Drawing.Point(24, 304);
      this.Button1.Name = "Button1";
      this.Button1.Size = new System.Drawing.Size(144, 23);
      this.Button1.TabIndex = 0;
      this.Button1.Text = "Фильтровать";
      this.Button1.Click += new System.EventHandler(this.Button1_Click);
      // 
      // Panel2
      // 
      this.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                         this.Label3,
                                                                         this.Label1,
                                                                         this.TextBox1});
      this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Panel2.Location = new System.Drawing.Point(0, 250);
      this.Panel2.Name = "Panel2";
      this.Panel2.Size = new System.Drawing.Size(408, 100);
      this.Panel2.TabIndex = 2;
      // 
      // Label3
      // 
      this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
      this.Label3.Location = new System.Drawing.Point(32, 72);
      this.Label3.Name = "Label3";
      this.Label3.Size = new System.Drawing.Size(296, 23);
      this.Label3.TabIndex = 2;
      this.Label3.Text = "Label3";
      // 
      // Label1
      // 
      this.Label1.Location = new System.Drawing.Point(32, 16);
      this.Label1.Name = "Label1";
      this.Label1.Size = new System.Drawing.Size(248, 23);
      this.Label1.TabIndex = 1;
      this.Label1.Text = "Введите выражение для фильтрации:";
      // 
      // TextBox1
      // 
      this.TextBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
      this.TextBox1.Location = new System.Drawing.Point(32, 40);
      this.TextBox1.Name = "TextBox1";
      this.TextBox1.Size = new System.Drawing.Size(312, 20);
      this.TextBox1.TabIndex = 0;
      this.TextBox1.Text = "";
      // 
      // Button8
      // 
      this.Button8.Location = new System.Drawing.Point(24, 216);
      this.Button8.Name = "Button8";
      this.Button8.Size = new System.Drawing.Size(144, 23);
      this.Button8.TabIndex = 8;
      this.Button8.Text = "BName LIKE \'Delphi*\'";
      this.Button8.Click += new System.EventHandler(this.Button3_Click);
      // 
      // TWinForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
      this.ClientSize = new System.Drawing.Size(608, 350);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.Panel2,
                                                                  this.Panel1,
                                                                  this.DataGrid1});
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
      this.Name = "TWinForm";
      this.Text = "Демонстрация свойства DataView.RowFilter";
      this.Load += new System.EventHandler(this.TWinForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
      this.Panel1.ResumeLayout(false);
      this.Panel2.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private void Button1_Click(System.Object sender, System.EventArgs e)
    {
      // Empty text leaves the current filter in place; only Button2 clears it. A malformed
      // expression leaves it too, and its error is shown.
      if (this.TextBox1.Text != "")
        try
        {
          // The filter uses DataColumn expression syntax over the table's column names, e.g.
          // "BStand IN (8, 10)".
          DataSet1.Tables[0].DefaultView.RowFilter = this.TextBox1.Text;
        }
        catch (System.Data.InvalidExpressionException E)
        {
          MessageBox.Show(E.Message);
        }
      // Count is taken from the filtered view. After a rejected expression it still reflects the
      // previous filter.
      this.Label3.Text = String.Format("Количество записей: {0}", DataSet1.Tables[0].DefaultView.Count.ToString());
    }

    private void Button2_Click(System.Object sender, System.EventArgs e)
    {
      // An empty RowFilter shows every row again. Label3 is not refreshed here, so it keeps the
      // last count.
      DataSet1.Tables[0].DefaultView.RowFilter = "";
      this.TextBox1.Text = "";
      this.TextBox1.Select();
    }

    private void Button3_Click(System.Object sender, System.EventArgs e)
    {
      // Button3 through Button8 all share this handler, and each sender's caption is the sample
      // expression. It is applied only when Button1 is pressed.
      this.TextBox1.Text = ((System.Windows.Forms.Control)sender).Text;
    }

    private void TWinForm_Load(System.Object sender, System.EventArgs e)
    {
      // Text is empty at load, so this only sets the count label. Passing null is harmless because
      // the handler reads neither argument.
      this.Button1_Click(this, null);
    }

    protected override void Dispose(bool Disposing)
    {
      // Components is only ever null in this class, so only base.Dispose does work.
      if (Disposing 
        & (this.Components != null))
        this.Components.Dispose();
      base.Dispose(Disposing);
    }

    public TWinForm()
    {
      InitializeComponent();
      // This must follow InitializeComponent, which creates DataSet1. It rebinds the grid to the
      // very view whose RowFilter the handlers change.
      this.DataGrid1.DataSource = DataSet1.Tables[0].DefaultView;
    }
  }
}
