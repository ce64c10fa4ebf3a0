/*
 * Runs the Windows Forms message loop, on a single-threaded apartment thread, until the TWinForm
 * window closes.
 */
using System;
using System.Windows.Forms;
using WinForm;


namespace DataViewStateDemo.Units
{
  public sealed class DataViewStateDemo
  {
    [STAThread]
    public static void Main()
    {
      Application.Run(new TWinForm());
    }
  }
}
