// Class attributes of a configuration page: the default row, column and column span of its place in a grid layout.
using System;

namespace MIVEVO.Controls.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public class DefaultGRowAttribute : Attribute
	{
		public int Row { get; private set; }

		public DefaultGRowAttribute(int aRow)
		{
			Row = aRow;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class DefaultGColumnAttribute : Attribute
	{
		public int Column { get; private set; }

		public DefaultGColumnAttribute(int aColumn)
		{
			Column = aColumn;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class DefaultGColumnSpanAttribute : Attribute
	{
		public int ColumnSpan { get; private set; }

		public DefaultGColumnSpanAttribute(int aColumnSpan)
		{
			ColumnSpan = aColumnSpan;
		}
	}
}
