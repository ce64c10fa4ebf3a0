/*
 * Drives two forms loaded through the State and Xml extern aliases, whose classes share the name
 * WinForm.TWinForm, and also covers the runtime's number formatting and text-file errors. Form
 * tests reach designer fields through reflection and press buttons. The other tests change the
 * thread culture or the current directory and restore it in a finally block, because tests run one
 * at a time and any change left behind would reach later tests.
 */
extern alias State;
extern alias Xml;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Xunit;
using static Forms;
using DelphiSystem = Borland.Delphi.Units.System;

public class StateAndXmlTests
{
    [Fact]
    public void StateFormShowsAliasedColumnsInBookIdOrderWithRoundedPrices()
    {
        using (var form = new State::WinForm.TWinForm())
        {
            DataTable table = Field<DataSet>(form, "DataSet1").Tables[0];
            // Columns come out under these display names and in this order.
            Assert.Equal(new[] { "№", "Название", "Автор", "Изд-во", "Год", "Стран", "Кол-во", "Цена" },
                Array.ConvertAll(Columns(table), c => c.ColumnName));
            Assert.Equal(7, table.Rows.Count);
            // Rows are sorted by book id, so row i holds id i + 1.
            for (int i = 0; i < table.Rows.Count; i++)
                Assert.Equal(i + 1, table.Rows[i]["№"]);
            // The price is stored as text rounded to two decimals, with a no-break space grouping
            // thousands and a comma before the decimals.
            Assert.Equal("1\u00a0234,57", table.Rows[4]["Цена"]);
        }
    }

    /// <summary>
    /// Copies the columns into an array so Array.ConvertAll can map them to their names.
    /// </summary>
    static DataColumn[] Columns(DataTable table)
    {
        var columns = new DataColumn[table.Columns.Count];
        table.Columns.CopyTo(columns, 0);
        return columns;
    }

    [Fact]
    public void FloatToStrFNumberRoundsToPrecisionThenDigitsWithSeparators()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        try
        {
            // Fixes en-US so the separators are comma and point whatever the machine's culture is.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // 1234567.891 fits in 10 significant digits, is cut to two decimals as .89, and is
            // grouped with commas.
            Assert.Equal("1,234,567.89", Borland.Vcl.Units.SysUtils.FloatToStrF(1234567.891, TFloatFormat.ffNumber, 10, 2));
            // Precision 3 first rounds 1.23456789 to 1.23; four digits then pad it with zeros to
            // 1.2300.
            Assert.Equal("1.2300", Borland.Vcl.Units.SysUtils.FloatToStrF(1.23456789, TFloatFormat.ffNumber, 3, 4));
            // -0.125 at two digits gives -0.13, so the midpoint rounds away from zero.
            Assert.Equal("-0.13", Borland.Vcl.Units.SysUtils.FloatToStrF(-0.125, TFloatFormat.ffNumber, 10, 2));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void XmlFormWritesClearsAndReadsBack()
    {
        string folder = Environment.CurrentDirectory;
        // The form reads and writes a file named Data in the current directory, so each run works
        // in a fresh, empty temporary folder.
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        try
        {
            using (var form = new Xml::WinForm.TWinForm())
            {
                form.Show();
                DataTable table = Field<DataSet>(form, "DataSet1").Tables[0];
                Assert.Equal(3, table.Rows.Count);
                // Button1 puts the XML into the text box and writes the same text to the file
                // Data.
                Field<Button>(form, "Button1").PerformClick();
                string xml = Field<TextBox>(form, "TextBox1").Text;
                Assert.Contains("<TNAME>Учебная литература</TNAME>", xml);
                Assert.Equal(xml, File.ReadAllText("Data"));
                // Button2 empties the table, and Button3 reads the file back, restoring all three
                // rows in their saved order.
                Field<Button>(form, "Button2").PerformClick();
                Assert.Equal(0, table.Rows.Count);
                Field<Button>(form, "Button3").PerformClick();
                Assert.Equal(3, table.Rows.Count);
                Assert.Equal("Справочники", table.Rows[2]["TNAME"]);
            }
        }
        finally
        {
            Environment.CurrentDirectory = folder;
        }
    }

    [Fact]
    public void TextFileErrorsComeThroughTheIoCheck()
    {
        Text data = null;
        // The random folder is never created, so this path cannot exist.
        DelphiSystem.bv(ref data, Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Data"));
        DelphiSystem.bz(data);
        Assert.Throws<DirectoryNotFoundException>(() => DelphiSystem.bx());
        DelphiSystem.bx();
        // The file never opened for output, so writing to it raises EFileNotOpenForOutput.
        Assert.Throws<EFileNotOpenForOutput>(() => data.WriteWideString("x", 0));
        DelphiSystem.bw(data);
    }
}
