/*
 * Tests three demo forms and the Firebird-backed Bdp provider against a live database. Each demo
 * declares WinForm.TWinForm, so the forms are loaded under the aliases Find, Sort and StorProc.
 * The form tests show a form, reach its controls through Field, close the dialogs that pop up
 * through ClosingDialogs, and check what the form displays. The provider tests build connections
 * and commands directly and close the connections they open.
 */
extern alias Find;
extern alias Sort;
extern alias StorProc;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Borland.Data.Common;
using Borland.Data.Provider;
using Xunit;
using static Forms;

public class DataTests
{
    /// <summary>
    /// The first colon is at index 1, after the drive letter, so ToFirebird connects to localhost
    /// with the whole path. ISC_USER and ISC_PASSWORD, when set, replace the username and password
    /// given here.
    /// </summary>
    const string Form007Connection = "database=C:\\BiblData\\IB_BIBL.GDB;assembly=Borland.Data.Interbase, Version=2.0.0.0, Culture=neutral, PublicKeyToken=91d62ebb5b0d1b1b;vendorclient=gds32.dll;provider=Interbase;username=sysdba;password=<password>";

    [Fact]
    public void RowFilterFormFiltersBySampleKeepsItOnEmptyBoxAndClears()
    {
        using (var form = new Find::WinForm.TWinForm())
        {
            form.Show();
            Label count = Field<Label>(form, "Label3");
            Assert.Equal("Количество записей: 7", count.Text);
            Field<Button>(form, "Button3").PerformClick();
            Assert.Equal("BPublish='Питер'", Field<TextBox>(form, "TextBox1").Text);
            Field<Button>(form, "Button1").PerformClick();
            Assert.Equal("Количество записей: 2", count.Text);
            // A misspelled column must raise exactly one dialog and leave the previous filter's
            // count of 2 in place.
            Field<TextBox>(form, "TextBox1").Text = "BPublsh='Питер'";
            Assert.Single(ClosingDialogs(form, () => Field<Button>(form, "Button1").PerformClick()));
            Assert.Equal("Количество записей: 2", count.Text);
            // An empty box keeps the current filter; only Button2 followed by Button1 brings back
            // all 7 rows.
            Field<TextBox>(form, "TextBox1").Text = "";
            Field<Button>(form, "Button1").PerformClick();
            Assert.Equal("Количество записей: 2", count.Text);
            Field<Button>(form, "Button2").PerformClick();
            Field<Button>(form, "Button1").PerformClick();
            Assert.Equal("Количество записей: 7", count.Text);
        }
    }

    [Fact]
    public void SortFormSortsByTheColumnTheRadioButtonNames()
    {
        using (var form = new Sort::WinForm.TWinForm())
        {
            form.Show();
            DataView view = Field<DataSet>(form, "DataSet1").Tables[0].DefaultView;
            Field<RadioButton>(form, "RadioButton5").PerformClick();
            Assert.Equal((short)256, view[0]["BPAGES"]);
            Field<RadioButton>(form, "BOpt").PerformClick();
            Assert.Equal(13.58, view[0]["BOPT"]);
            Field<RadioButton>(form, "RadioButton1").PerformClick();
            Assert.Equal(1, view[0]["BOOKID"]);
        }
    }

    [Fact]
    public void StoredProcedureFormListsTheBooksOfOneInvoice()
    {
        using (var form = new StorProc::WinForm.TWinForm())
        {
            form.Show();
            Field<NumericUpDown>(form, "NumericUpDown1").Value = 1;
            // Invoice 1 must raise three dialogs and add two items, each padded on the left to 150
            // characters.
            int shown = ClosingDialogs(form, () => Field<Button>(form, "Button1").PerformClick()).Count;
            ListBox list = Field<ListBox>(form, "ListBox1");
            Assert.Equal(2, list.Items.Count);
            Assert.Equal(string.Format("{0, 150}", "Социальная работа/ Сидоренко/ Феникс"), list.Items[0]);
            Assert.Equal(3, shown);
        }
    }

    [Fact]
    public void ConnectionTakesHostlessPathsAndTheMachinesCredentials()
    {
        var connection = new BdpConnection { ConnectionString = Form007Connection, ConnectionOptions = "sqldialect=3" };
        connection.Open();
        connection.Close();
        string password = Environment.GetEnvironmentVariable("ISC_PASSWORD");
        try
        {
            // A wrong ISC_PASSWORD must make Open fail, which proves the variable overrides the
            // password in the string. If the variable was unset, the test password is just
            // "wrong", and the finally block sets the variable back to null, which removes it.
            Environment.SetEnvironmentVariable("ISC_PASSWORD", password + "wrong");
            Assert.ThrowsAny<DbException>(() => connection.Open());
        }
        finally
        {
            Environment.SetEnvironmentVariable("ISC_PASSWORD", password);
        }
    }

    static BdpCommand Command(string text, CommandType type, params BdpParameter[] parameters)
    {
        // The connection is opened here, so each caller must close it.
        var command = new BdpCommand { CommandText = text, CommandType = type, Connection = new BdpConnection { ConnectionString = Form007Connection } };
        command.Parameters.AddRange(parameters);
        command.Connection.Open();
        return command;
    }

    static BdpParameter Parameter(string name, ParameterDirection direction, object value)
    {
        // The stub keeps only the name, direction and value, so Firebird sees the value's own type
        // (2m goes as a decimal) rather than Int32.
        return new BdpParameter(name, BdpType.Int32, BdpType.Unknown, 0, direction, false, 4, 0, 4, "", DataRowVersion.Current, value);
    }

    [Fact]
    public void CommandFillsItsMarksInTheOrderParametersWereAdded()
    {
        // The marks are filled by position: BOOKID = 1, then BQUAN = 300. The names play no part.
        BdpCommand command = Command("SELECT BNAME FROM BOOKS WHERE BOOKID = ? AND BQUAN = ?", CommandType.Text,
            Parameter("BOOKID", ParameterDirection.Input, 1), Parameter("BQUAN", ParameterDirection.Input, 300));
        BdpDataReader reader = command.ExecuteReader();
        Assert.True(reader.Read());
        Assert.Equal("Delphi 2005. Программирование", reader[0]);
        command.Connection.Close();
    }

    [Fact]
    public void StoredProcedureReadsTheProcedureRowsWithItsInputsOnly()
    {
        // The output parameter is dropped, so the command becomes SELECT * FROM BOOKS_FOR_NAKL(?)
        // with 2 in its one mark.
        BdpCommand command = Command("BOOKS_FOR_NAKL", CommandType.StoredProcedure,
            Parameter("NAKL", ParameterDirection.Input, 2m), Parameter("NAME", ParameterDirection.Output, "x"));
        BdpDataReader reader = command.ExecuteReader();
        int rows = 0;
        while (reader.Read())
        {
            rows++;
            Assert.Equal(Convert.ToDouble(reader[1]) * (double)reader[2], (double)reader[3], 6);
        }
        Assert.Equal(3, rows);
        command.Connection.Close();
    }

    [Fact]
    public void ActiveAdapterFillsOnlyOnceItsDataSetAndTableEndInit()
    {
        var set = new DataSet();
        var table = new DataTable();
        var adapter = new BdpDataAdapter();
        adapter.BeginInit();
        set.BeginInit();
        table.BeginInit();
        adapter.Active = true;
        adapter.DataSet = set;
        adapter.DataTable = table;
        adapter.SelectCommand = new BdpCommand { CommandText = "SELECT TYPEID, TNAME FROM TYPES", Connection = new BdpConnection { ConnectionString = Form007Connection } };
        adapter.TableMappings.Add(new DataTableMapping("Table", "Виды", new[] { new DataColumnMapping("TNAME", "Название") }));
        set.Tables.AddRange(new[] { table });
        table.Columns.AddRange(new[] { new DataColumn("Название") });
        table.TableName = "Виды";
        // The DataSet is still initializing, so EndInit only subscribes to its Initialized event
        // and returns. set.EndInit then re-enters EndInit, which waits in the same way for the
        // table, so nothing is filled yet. table.EndInit finally runs Fill, and the mapping steers
        // the rows into this table.
        adapter.EndInit();
        set.EndInit();
        Assert.Equal(0, table.Rows.Count);
        table.EndInit();
        Assert.Equal(3, table.Rows.Count);
        Assert.Equal("Учебная литература", table.Rows[0]["Название"]);
    }
}
