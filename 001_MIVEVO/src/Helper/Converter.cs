using System;
using System.Runtime.InteropServices;

namespace MIVEVO.Helper
{
	/// <summary>
	/// Converts a struct to its marshalled bytes and back, and text to fixed-size byte fields and back.
	/// </summary>
	public static class Converter
	{
		public static byte[] ToArray(object Struct)
		{
			int size = Marshal.SizeOf(Struct);
			var ret = new byte[size];
			IntPtr buffer = Marshal.AllocHGlobal(size);
			try
			{
				Marshal.StructureToPtr(Struct, buffer, false);
				Marshal.Copy(buffer, ret, 0, size);
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
			return ret;
		}

		/// <summary>A fixed-size text field as a string: its Latin-1 characters up to the first zero byte.</summary>
		public static string ToString(byte[] Data)
		{
			if (Data == null)
			{
				return "";
			}
			int length = Array.IndexOf(Data, (byte)0);
			return System.Text.Encoding.GetEncoding(28591).GetString(Data, 0, length < 0 ? Data.Length : length);
		}

		/// <summary>A string as a fixed-size text field of Length bytes: Latin-1, cut or padded with zeros.</summary>
		public static byte[] ToByte(string Text, int Length)
		{
			var ret = new byte[Length];
			byte[] text = System.Text.Encoding.GetEncoding(28591).GetBytes(Text ?? "");
			Array.Copy(text, ret, Math.Min(text.Length, Length));
			return ret;
		}

		/// <summary>Reads a struct of the given type from the start of Data.</summary>
		public static object ToObject(byte[] Data, Type StructType)
		{
			int size = Marshal.SizeOf(StructType);
			if (Data.Length < size)
			{
				throw new ArgumentException("Data is shorter than the struct", "Data");
			}
			IntPtr buffer = Marshal.AllocHGlobal(size);
			try
			{
				Marshal.Copy(Data, 0, buffer, size);
				return Marshal.PtrToStructure(buffer, StructType);
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
		}
	}

	/// <summary>
	/// Reverses the byte order of every integer field of a struct (host to network order and back).
	/// </summary>
	public static class StructHelper
	{
		public static object Swap(object Struct)
		{
			foreach (var field in Struct.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
			{
				object value = field.GetValue(Struct);
				if (value is short s) field.SetValue(Struct, (short)(((s & 0xFF) << 8) | ((s >> 8) & 0xFF)));
				else if (value is ushort us) field.SetValue(Struct, (ushort)(((us & 0xFF) << 8) | (us >> 8)));
				else if (value is int i) field.SetValue(Struct, ReverseInt(i));
				else if (value is uint ui) field.SetValue(Struct, (uint)ReverseInt((int)ui));
				else if (value is long l) field.SetValue(Struct, ReverseLong(l));
				else if (value is ulong ul) field.SetValue(Struct, (ulong)ReverseLong((long)ul));
			}
			return Struct;
		}

		private static int ReverseInt(int Value)
		{
			byte[] b = BitConverter.GetBytes(Value);
			Array.Reverse(b);
			return BitConverter.ToInt32(b, 0);
		}

		private static long ReverseLong(long Value)
		{
			byte[] b = BitConverter.GetBytes(Value);
			Array.Reverse(b);
			return BitConverter.ToInt64(b, 0);
		}
	}

	public static class ArrayHelper
	{
		public static T[] SubArray<T>(T[] Data, int Index, int Length)
		{
			var ret = new T[Length];
			Array.Copy(Data, Index, ret, 0, Length);
			return ret;
		}
	}

	public static class ByteArrayExtensions
	{
		public static byte[] SubArray(this byte[] Data, int Index, int Length)
		{
			return ArrayHelper.SubArray(Data, Index, Length);
		}

		public static byte[] Append(this byte[] Data, byte[] More)
		{
			var ret = new byte[Data.Length + More.Length];
			Array.Copy(Data, ret, Data.Length);
			Array.Copy(More, 0, ret, Data.Length, More.Length);
			return ret;
		}
	}

	public static class StringUtil
	{
		/// <summary>The sum of the hex digits of Value.</summary>
		public static int CrossSum(string Value)
		{
			int sum = 0;
			foreach (char c in Value)
			{
				sum += Convert.ToInt32(c.ToString(), 16);
			}
			return sum;
		}
	}
}
