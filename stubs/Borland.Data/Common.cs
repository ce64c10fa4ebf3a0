// Stand-in for the Borland Data Provider's Borland.Data.Common (parameters and their types), which no
// registry serves: the parameters are handed on to FirebirdSql.Data.FirebirdClient by BdpCommand.
namespace Borland.Data.Common
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	public enum BdpType
	{
		Unknown,
		NotSet,
		Int16,
		Int32,
		Double,
		String,
		Char
	}

	public class BdpParameter
	{
		public string ParameterName;
		public BdpType BdpType;
		public ParameterDirection Direction;
		public string SourceColumn;
		public DataRowVersion SourceVersion;
		public object Value;

		public BdpParameter(string parameterName, BdpType bdpType, BdpType bdpSubType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, int maxPrecision, string sourceColumn, DataRowVersion sourceVersion, object value)
		{
			ParameterName = parameterName;
			BdpType = bdpType;
			Direction = direction;
			SourceColumn = sourceColumn;
			SourceVersion = sourceVersion;
			Value = value;
		}
	}

	/// <summary>
	/// Keeps the parameters in the order they were added: that order fills the command's "?" marks.
	/// </summary>
	public class BdpParameterCollection : List<BdpParameter>
	{
		public BdpParameter this[string parameterName]
		{
			get { return Find(p => p.ParameterName == parameterName); }
		}
	}
}
