// Stand-in for VCL.NET's unit Borland.Vcl.Units.SysUtils, which no registry serves: the unit class the
// programs initialize, and FloatToStrF on .NET's number formats in the current culture.
namespace Borland.Vcl
{
	public enum TFloatFormat
	{
		ffGeneral,
		ffExponent,
		ffFixed,
		ffNumber,
		ffCurrency
	}
}

namespace Borland.Vcl.Units
{
	using System;
	using System.Globalization;

	public sealed class SysUtils
	{
		static SysUtils()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		/// <summary>
		/// Rounds Value to Precision significant digits, then writes it in Format with Digits
		/// decimals (ffNumber with thousands separators), as the current culture writes numbers.
		/// </summary>
		public static string FloatToStrF(double Value, Borland.Vcl.TFloatFormat Format, int Precision, int Digits)
		{
			double rounded = double.Parse(Value.ToString("E" + (Precision - 1), CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			string[] formats = { "G", "E", "F", "N", "C" };
			return rounded.ToString(formats[(int)Format] + (Format == Borland.Vcl.TFloatFormat.ffGeneral ? Precision : Digits));
		}
	}
}
