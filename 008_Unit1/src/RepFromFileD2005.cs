/*
 * Loads a text file into a memo and serves its lines as rows of a one-column report data
 * connection. Button1Click fills the memo from a chosen file and enables Button2, whose click runs
 * the report project. While the report runs, ConnectionOpen sets the row count and resets the line
 * index k, ConnectionGetCols declares the single string field, and ConnectionGetRow hands out one
 * memo line per row, advancing k. The unit classes force their dependencies' class constructors to
 * run first, and Main creates the form through its metaclass, keeps it in Unit1.Form1 and starts
 * the message loop.
 */
namespace Unit1
{
    using Borland.Vcl;
    using Nevrona.Rave;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("Unit1")]
    public class TForm1 : TForm
    {
        public TPanel Panel1;
        public TButton Button1;
        public TButton Button2;
        public TMemo Memo1;
        public TLabel Label1;
        public TOpenDialog OpenDialog1;
        public TRvProject RvProject1;
        public TRvCustomConnection Connection;
        /// <summary>
        /// Index of the memo line the next ConnectionGetRow call writes; ConnectionOpen sets it to
        /// 0 and ConnectionGetRow advances it.
        /// </summary>
        internal int k;

        static TForm1()
        {
            // Runs the Unit1 unit's class constructor, and through it the class constructors of
            // every unit it lists, before the form type is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Unit1.Units.Unit1).TypeHandle);
        }

        public TForm1(Component AOwner) : base(AOwner)
        {
        }

        [Borland.Delphi.TIdentifier("CreateNew")]
        public TForm1(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In, DefaultParameterValue((__n42ae3995bb5a27f8201ec102) 0)] __n42ae3995bb5a27f8201ec102 i) : base(AOwner, Dummy, i)
        {
        }

        public void Button2Click(object Sender)
        {
            // Runs the report; its data comes from the memo through the Connection handlers below,
            // so the memo should already hold the loaded file.
            RvProject1.Execute();
        }

        public void ConnectionGetRow(TRvCustomConnection Connection)
        {
            // Writes line k of the memo as this row's StrField value, then moves k on to the next
            // line.
            Connection.WriteStrData("", Memo1.Lines[k]);
            k++;
        }

        public void ConnectionGetCols(TRvCustomConnection Connection)
        {
            // Declares the only column, a string 80 wide named StrField, so each row carries
            // exactly one value, the one ConnectionGetRow writes.
            Connection.WriteField("StrField", TRPDataType.dtString, 80, "StrField", "");
        }

        public void ConnectionOpen(TRvCustomConnection Connection)
        {
            // Row count equals the memo's line count, so an empty memo yields zero rows; k
            // restarts at 0 on each open so every run begins with the first line.
            Connection.DataRows = Memo1.Lines.Count;
            k = 0;
        }

        public void Button1Click(object Sender)
        {
            // Nothing changes if the dialog is cancelled; Button2 is enabled here only after a
            // file has been loaded.
            if (OpenDialog1.Execute())
            {
                Memo1.Lines.LoadFromFile(OpenDialog1.FileName);
                Button2.Enabled = true;
            }
        }

        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TForm.__n5b1e0a34e8ae09a62a0eb5a3
        {
            /// <summary>
            /// Single shared metaclass instance, created in the static constructor and passed to
            /// CreateForm in Main.
            /// </summary>
            public static TForm1.MetaClass e;

            static MetaClass()
            {
                e = new TForm1.MetaClass();
                // Makes sure TForm1's static setup, and so the Unit1 unit's, has run before the
                // metaclass is used.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TForm1).TypeHandle);
            }

            public MetaClass()
            {
                // Records TForm1 as the type this metaclass builds and TForm's metaclass as its
                // parent.
                base.FInstanceTypeHandle = typeof(TForm1).TypeHandle;
                base.FClassParent = TForm.__n5b1e0a34e8ae09a62a0eb5a3.__nb235c1e93c71e7796b98d39c;
            }

            public override object __n44d8890f883820620ec58307(Component AOwner)
            {
                // Both creation overrides build a TForm1 with the matching constructor, letting
                // CreateForm make the form from the metaclass alone.
                return new TForm1(AOwner);
            }

            public override object __n031d950c2947446590b0e203(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In, DefaultParameterValue((__n42ae3995bb5a27f8201ec102) 0)] __n42ae3995bb5a27f8201ec102 i)
            {
                return new TForm1(AOwner, Dummy, i);
            }
        }
    }
}

namespace Borland.Vcl.Units
{
    internal sealed class Windows
    {
        static Windows()
        {
            // Runs the System and Types units' class constructors before Initialize.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            Initialize();
        }

        internal static void Initialize()
        {
        }
    }
}

namespace Unit1.Units
{
    using System;

    public sealed class Unit1
    {
        static Unit1()
        {
            // Lists each unit this form depends on so their class constructors run, in this order,
            // before Initialize; Form1 stays null until Main assigns it.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Dialogs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdCtrls).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Nevrona.Rave.Units.RpCon).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Nevrona.Rave.Units.RpDefine).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Nevrona.Rave.Units.RpRave).TypeHandle);
            Initialize();
        }

        public static TForm1 Form1;

        public static void Initialize()
        {
        }

        private class Fields
        {
            private TForm1 TForm1;
        }
    }
}

namespace RepFromFileDemo.Units
{
    using System;

    public sealed class RepFromFileDemo
    {
        static RepFromFileDemo()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Unit1.Units.Unit1).TypeHandle);
        }

        [STAThread]
        public static void Main()
        {
            Borland.Vcl.Units.Forms.Application.Initialize();
            // CreateForm takes its target by reference as object, so the field goes through a
            // local and the created form is cast back into Unit1.Form1.
            object Form1 = global::Unit1.Units.Unit1.Form1;
            Borland.Vcl.Units.Forms.Application.CreateForm(global::Unit1.TForm1.MetaClass.e, ref Form1);
            global::Unit1.Units.Unit1.Form1 = Form1 as global::Unit1.TForm1;
            // Run keeps the message loop going until the application ends, so all button and
            // report events happen inside this call.
            Borland.Vcl.Units.Forms.Application.Run();
        }
    }
}
