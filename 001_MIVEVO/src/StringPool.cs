using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace MIVEVO
{
	/// <summary>
	/// The program's texts, looked up by region and key in StringPool.xml beside the binaries.
	/// A key may name its region as "Key@Region"; a key without one is in region "Default".
	/// A key that the file does not hold is returned as it is.
	/// </summary>
	public static class StringPool
	{
		public const string DefaultRegion = "Default";

		private static Dictionary<string, string> myStrings;
		private static readonly object myLock = new object();

		private static Dictionary<string, string> Strings
		{
			get
			{
				lock (myLock)
				{
					if (myStrings == null)
					{
						myStrings = Read(Path.Combine(Helper.Environment.BinaryFolder, "StringPool.xml"));
					}
					return myStrings;
				}
			}
		}

		private static Dictionary<string, string> Read(string Filename)
		{
			var ret = new Dictionary<string, string>();
			if (!File.Exists(Filename))
			{
				return ret;
			}
			var doc = new XmlDocument();
			doc.Load(Filename);
			foreach (XmlElement region in doc.DocumentElement.SelectNodes("Region"))
			{
				foreach (XmlElement text in region.SelectNodes("String"))
				{
					ret[text.GetAttribute("Key") + "@" + region.GetAttribute("Name")] = text.InnerText;
				}
			}
			return ret;
		}

		public static string GetString(string Key)
		{
			if (Key == null)
			{
				return "";
			}
			int at = Key.LastIndexOf('@');
			if (at > 0)
			{
				return GetString(Key.Substring(at + 1), Key.Substring(0, at));
			}
			return GetString(DefaultRegion, Key);
		}

		public static string GetString(string Region, string Key)
		{
			string text;
			return Strings.TryGetValue(Key + "@" + Region, out text) ? text : Key;
		}

		public static string Format(string Key, params object[] Args)
		{
			return FormatText(GetString(Key), Args);
		}

		public static string FormatRegion(string Region, string Key, params object[] Args)
		{
			return FormatText(GetString(Region, Key), Args);
		}

		internal static string FormatText(string Text, object[] Args)
		{
			if (Args == null || Args.Length == 0)
			{
				return Text;
			}
			try
			{
				return string.Format(Text, Args);
			}
			catch (FormatException)
			{
				return Text + " " + string.Join(" ", Args);
			}
		}
	}
}
