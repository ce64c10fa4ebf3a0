/*
 * Exercises a VCL form that loads a text file into a memo and previews it as a report with one row
 * per line. Forms are built by the VCL application and checked against what their form file sets.
 * Any dialog a click opens is answered by ClosingDialogs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Borland.Vcl;
using Nevrona.Rave;
using Unit1;
using Xunit;
using static Forms;
using Messages = Borland.Vcl.Units.Messages;

public class VclTests
{
    /// <summary>
    /// The new form comes back through the ref argument as an object, so IsType both checks and
    /// casts it.
    /// </summary>
    static TForm1 CreateForm1()
    {
        object form = null;
        Borland.Vcl.Units.Forms.Application.CreateForm(TForm1.MetaClass.e, ref form);
        return Assert.IsType<TForm1>(form);
    }

    [Fact]
    public void ReportFromFileShowsOneRowPerLineOfTheLoadedFile()
    {
        string file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "lines.txt");
        File.WriteAllLines(file, new[] { "первая строка", "вторая", "третья" });
        using (TForm1 form = CreateForm1())
        {
            form.Show();
            form.OpenDialog1.FileName = file;
            // ClosingDialogs accepts the open dialog, which is preset to the prepared file, so the
            // click loads it without waiting.
            ClosingDialogs(form, () => form.Button1.PerformClick());
            Assert.Equal(3, form.Memo1.Lines.Count);
            Assert.True(form.Button2.Enabled);
            // A second run checks that a repeated preview shows the same rows, neither doubled nor
            // empty.
            for (int run = 0; run < 2; run++)
            {
                Form preview = ClosingDialogs(form, () => form.Button2.PerformClick()).Single();
                ListBox rows = preview.Controls.OfType<ListBox>().Single();
                // The preview lists the field name first, then one item per line of the file.
                Assert.Equal(new[] { "StrField", "первая строка", "вторая", "третья" }, rows.Items.Cast<string>());
            }
        }
    }

    [Fact]
    public void FormFileSetsPropertiesAndBindsHandlers()
    {
        using (TForm1 form = CreateForm1())
        {
            Assert.Equal("Отчет по текстовому файлу", form.Text);
            Assert.False(form.Button2.Enabled);
            Assert.Equal("Открыть файл...", form.Button1.Text);
            Assert.Same(form.Panel1, form.Button1.Parent);
            // Handlers are checked by method name, as the form file binds them.
            Assert.Equal(new[] { "Button1Click", "Button2Click" }, new[] { form.Button1.OnClick.Method.Name, form.Button2.OnClick.Method.Name });
            Assert.Same(form, form.Connection.OnGetRow.Target);
            Assert.Equal("ConnectionGetRow", form.Connection.OnGetRow.Method.Name);
            Assert.Same(form.Connection.Container, form.RvProject1.Container);
        }
    }

    [Fact]
    public void UnwrapMessageGivesTheCrackersMessageTheMessageOrNull()
    {
        var message = new TMessage();
        // A message wrapper yields its OriginalMessage, and a plain TMessage yields itself.
        Assert.Same(message, Messages.UnwrapMessage(new TWMKey { OriginalMessage = message }));
        Assert.Same(message, Messages.UnwrapMessage(message));
        // A base message and null both yield null.
        Assert.Null(Messages.UnwrapMessage(new TMessageBase()));
        Assert.Null(Messages.UnwrapMessage(null));
    }
}
