// Stand-in for VCL.NET's forms, controls and Application (Borland.Vcl), which no registry serves: each
// control is the Windows Forms control that does its work, and a form is built from its form file.
namespace Borland.Vcl
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using Borland.Delphi;

	public delegate void TNotifyEvent(object Sender);

	public enum __n42ae3995bb5a27f8201ec102
	{
	}

	public class TForm : Form
	{
		internal readonly Container FComponents = new Container();

		/// <summary>
		/// Builds the form from the form file of its class (see TFormReader).
		/// </summary>
		public TForm(Component AOwner)
		{
			TFormReader.Read(this);
		}

		/// <summary>
		/// CreateNew: an empty form, with no form file read.
		/// </summary>
		public TForm(Component AOwner, int Dummy, __n42ae3995bb5a27f8201ec102 i)
		{
		}

		public class __n5b1e0a34e8ae09a62a0eb5a3 : TClass
		{
			public static __n5b1e0a34e8ae09a62a0eb5a3 __nb235c1e93c71e7796b98d39c = new __n5b1e0a34e8ae09a62a0eb5a3();

			public __n5b1e0a34e8ae09a62a0eb5a3()
			{
				FInstanceTypeHandle = typeof(TForm).TypeHandle;
			}

			public virtual object __n44d8890f883820620ec58307(Component AOwner)
			{
				return new TForm(AOwner);
			}

			public virtual object __n031d950c2947446590b0e203(Component AOwner, int Dummy, __n42ae3995bb5a27f8201ec102 i)
			{
				return new TForm(AOwner, Dummy, i);
			}
		}
	}

	public class TApplication : Component
	{
		public Form MainForm;

		public void Initialize()
		{
		}

		/// <summary>
		/// Creates the form through its metaclass, owned by the application; the first becomes the
		/// main form.
		/// </summary>
		public void CreateForm(TForm.__n5b1e0a34e8ae09a62a0eb5a3 InstanceClass, ref object Reference)
		{
			Reference = InstanceClass.__n44d8890f883820620ec58307(this);
			if (MainForm == null)
				MainForm = Reference as Form;
		}

		public void Run()
		{
			Application.Run(MainForm);
		}
	}

	public class TPanel : Panel
	{
	}

	public class TLabel : Label
	{
	}

	public class TButton : Button
	{
		public new TNotifyEvent OnClick;

		public TButton()
		{
			Click += (sender, e) => { if (OnClick != null) OnClick(this); };
		}
	}

	public class TStrings
	{
		private readonly TextBox owner;

		internal TStrings(TextBox owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return owner.Lines.Length; }
		}

		public string this[int Index]
		{
			get { return owner.Lines[Index]; }
		}

		public void LoadFromFile(string FileName)
		{
			owner.Lines = File.ReadAllLines(FileName);
		}
	}

	public class TMemo : TextBox
	{
		public new readonly TStrings Lines;

		public TMemo()
		{
			Multiline = true;
			ScrollBars = ScrollBars.Both;
			Lines = new TStrings(this);
		}
	}

	public class TOpenDialog : Component
	{
		private readonly OpenFileDialog dialog = new OpenFileDialog();

		public string FileName
		{
			get { return dialog.FileName; }
			set { dialog.FileName = value; }
		}

		public bool Execute()
		{
			return dialog.ShowDialog() == DialogResult.OK;
		}
	}
}
