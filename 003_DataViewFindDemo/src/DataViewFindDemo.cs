/*
 * Starts a Windows Forms program by first running the static initializers of two unit classes and
 * then showing a TWinForm instance as the main window.
 */
namespace DataViewFindDemo
{
using System;
using System.Runtime.CompilerServices;
using Borland.Data.Provider;
using System.Windows.Forms;
using WinForm;
namespace Units
{
    using Borland.Delphi.Units;
    
public sealed class DataViewFindDemo
{
static DataViewFindDemo()
{
RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
RuntimeHelpers.RunClassConstructor(typeof(WinForm.Units.WinForm).TypeHandle);
}

[STAThread]
public static void Main()
{
// Blocks on the message loop until this main form closes, which ends the program.
Application.Run(new WinForm.TWinForm());
}
}
};
}
