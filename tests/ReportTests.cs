/*
 * Checks that the designer-built report form hands its own report field to the viewer as the
 * report source, and sets the viewer's and the form's captions.
 */
using CrystalDecisions.Windows.Forms;
using Xunit;
using static Forms;

public class ReportTests
{
    [Fact]
    public void CrystalFormLoadsReport1FromItsResourceIntoTheViewer()
    {
        using (var form = new WinForm1.TWinForm1())
        {
            var viewer = Field<CrystalReportViewer>(form, "CrystalReportViewer1");
            Assert.Same(Field<Report1Unit.Report1>(form, "report11"), viewer.ReportSource);
            Assert.Equal("Report1.rpt", viewer.Text);
            Assert.Equal("Простой отчет Crystal Reports", form.Text);
        }
    }
}
