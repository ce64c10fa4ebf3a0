// Stand-in for VCL.NET's form streaming, which no registry serves: reads a text form file embedded
// beside the form class ("object Name: TClass" ... "end", lines "Prop = value"), creates each
// component, sets its properties, assigns it to the form's field of that name, and binds each
// "OnX = Handler" to the form's method of that name.
namespace Borland.Vcl
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;

	internal static class TFormReader
	{
		internal static void Read(TForm Form)
		{
			Assembly assembly = Form.GetType().Assembly;
			foreach (string resource in assembly.GetManifestResourceNames().Where(r => r.EndsWith(".nfm")))
			{
				string[] lines;
				using (var reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
					lines = reader.ReadToEnd().Split('\n');
				if (lines[0].Trim().EndsWith(": " + Form.GetType().Name))
					Read(Form, lines);
			}
		}

		private static void Read(TForm Form, string[] Lines)
		{
			var parents = new Stack<object>();
			foreach (string text in Lines)
			{
				string line = text.Trim();
				if (line.StartsWith("object "))
				{
					string[] declaration = line.Substring("object ".Length).Split(':');
					string name = declaration[0].Trim();
					object component = Form;
					if (parents.Count > 0)
					{
						component = Activator.CreateInstance(FindType(Form, declaration[1].Trim()));
						Form.GetType().GetField(name).SetValue(Form, component);
						Control control = component as Control;
						if (control != null)
						{
							control.Name = name;
							((Control)parents.Peek()).Controls.Add(control);
						}
						else
							Form.FComponents.Add((IComponent)component, name);
					}
					parents.Push(component);
				}
				else if (line == "end")
					parents.Pop();
				else if (line.Contains("="))
				{
					int equals = line.IndexOf('=');
					SetProperty(Form, parents.Peek(), line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim());
				}
			}
		}

		private static Type FindType(TForm Form, string ClassName)
		{
			return typeof(TForm).Assembly.GetTypes().Concat(Form.GetType().Assembly.GetTypes()).First(t => t.Name == ClassName);
		}

		/// <summary>
		/// Caption is the Windows Forms Text. A value is a 'quoted string' ('' for a quote), an
		/// enum member, a number or True/False, or for an event the name of the form's handler.
		/// </summary>
		private static void SetProperty(TForm Form, object Component, string Name, string Value)
		{
			if (Name == "Caption")
				Name = "Text";
			PropertyInfo property = Component.GetType().GetProperty(Name);
			FieldInfo field = property == null ? Component.GetType().GetField(Name) : null;
			Type type = property != null ? property.PropertyType : field.FieldType;
			object value;
			if (typeof(Delegate).IsAssignableFrom(type))
				value = Delegate.CreateDelegate(type, Form, Value);
			else if (Value.StartsWith("'"))
				value = Value.Substring(1, Value.Length - 2).Replace("''", "'");
			else if (type.IsEnum)
				value = Enum.Parse(type, Value);
			else
				value = Convert.ChangeType(Value, type, CultureInfo.InvariantCulture);
			if (property != null)
				property.SetValue(Component, value, null);
			else
				field.SetValue(Component, value);
		}
	}
}
