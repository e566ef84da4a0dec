using System;

namespace MIVEVO
{
	/// <summary>
	/// An exception whose message is a StringPool key ("Key" or "Key@Region") with format arguments;
	/// Message gives the text in the shipped strings file.
	/// </summary>
	public class TranslatableException : Exception
	{
		public string ID { get; private set; }
		public object[] Args { get; private set; }

		public TranslatableException()
			: this("", new object[0])
		{
		}

		public TranslatableException(string aID, params object[] aArgs)
			: base(aID)
		{
			ID = aID ?? "";
			Args = aArgs ?? new object[0];
		}

		public TranslatableException(Exception Inner, string aID, params object[] aArgs)
			: base(aID, Inner)
		{
			ID = aID ?? "";
			Args = aArgs ?? new object[0];
		}

		public override string Message
		{
			get { return StringPool.Format(ID, Args); }
		}
	}
}
