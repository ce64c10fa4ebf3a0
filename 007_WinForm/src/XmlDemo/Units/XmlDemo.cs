/*
 * Entry point: runs the Windows Forms message loop with a new TWinForm as its main form.
 */
using System;
using System.Windows.Forms;

namespace XmlDemo.Units
{
	public sealed class XmlDemo
	{
		[STAThread]
		public static void Main()
		{
			Application.Run(new WinForm.TWinForm());
		}
	}
}
