// Type converters that show enum values with their texts ([Description], [EnumItem]) and parse those texts back.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace MIVEVO.Attributes
{
	/// <summary>
	/// Shows each enum value with its [Description] text (the name when it has none) and parses
	/// those texts, or names, back. A flags value is shown as its parts joined by ", ". Integers
	/// convert both ways, so a control's int property binds to an enum property.
	/// </summary>
	public class EnumDescConverter : EnumConverter
	{
		public EnumDescConverter(Type aType)
			: base(aType)
		{
		}

		protected virtual string GetText(FieldInfo aField)
		{
			var description = (DescriptionAttribute)Attribute.GetCustomAttribute(aField, typeof(DescriptionAttribute));
			return description != null ? description.Description : aField.Name;
		}

		private IEnumerable<FieldInfo> Fields
		{
			get { return EnumType.GetFields(BindingFlags.Public | BindingFlags.Static); }
		}

		private bool IsFlags
		{
			get { return EnumType.IsDefined(typeof(FlagsAttribute), false); }
		}

		private static bool IsInteger(Type aType)
		{
			return aType != null && aType.IsPrimitive && aType != typeof(bool) && aType != typeof(char)
				&& aType != typeof(float) && aType != typeof(double);
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return IsInteger(sourceType) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return IsInteger(destinationType) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value != null && EnumType.IsInstanceOfType(value))
			{
				if (destinationType == typeof(string))
				{
					return ToText(value);
				}
				if (IsInteger(destinationType))
				{
					return Convert.ChangeType(Convert.ToInt64(value), destinationType);
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string text)
			{
				return Parse(text);
			}
			if (value != null && IsInteger(value.GetType()))
			{
				return Enum.ToObject(EnumType, Convert.ToInt64(value));
			}
			return base.ConvertFrom(context, culture, value);
		}

		private string ToText(object aValue)
		{
			long bits = Convert.ToInt64(aValue);
			// A defined value is shown with its own text; a flags combination by its parts
			// (the largest that fit are taken first, so a named combination wins over its bits).
			var exact = Fields.FirstOrDefault(f => Convert.ToInt64(f.GetValue(null)) == bits);
			if (exact != null)
			{
				return GetText(exact);
			}
			if (!IsFlags)
			{
				return aValue.ToString();
			}
			var parts = new List<FieldInfo>();
			foreach (var field in Fields.OrderByDescending(f => Convert.ToInt64(f.GetValue(null))))
			{
				long part = Convert.ToInt64(field.GetValue(null));
				if (part != 0 && (bits & part) == part)
				{
					parts.Add(field);
					bits &= ~part;
				}
			}
			var texts = parts.OrderBy(f => Convert.ToInt64(f.GetValue(null))).Select(GetText).ToList();
			if (bits != 0)
			{
				texts.Add(bits.ToString(CultureInfo.InvariantCulture));
			}
			return string.Join(", ", texts);
		}

		private object Parse(string aText)
		{
			long bits = 0;
			foreach (string part in aText.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0))
			{
				var field = Fields.FirstOrDefault(f => string.Equals(GetText(f), part, StringComparison.OrdinalIgnoreCase));
				bits |= field != null
					? Convert.ToInt64(field.GetValue(null))
					: Convert.ToInt64(Enum.Parse(EnumType, part, true));
			}
			return Enum.ToObject(EnumType, bits);
		}
	}

	/// <summary>
	/// As EnumDescConverter, but an [EnumItem] text comes first, and values whose EnumItem is not
	/// visible are left out of the PropertyGrid's list.
	/// </summary>
	public class EnumTypeConverter : EnumDescConverter
	{
		public EnumTypeConverter(Type aType)
			: base(aType)
		{
		}

		protected override string GetText(FieldInfo aField)
		{
			var item = (EnumItemAttribute)Attribute.GetCustomAttribute(aField, typeof(EnumItemAttribute));
			return item != null ? item.Text : base.GetText(aField);
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			var visible = base.GetStandardValues(context).Cast<object>().Where(value =>
			{
				var field = EnumType.GetField(Enum.GetName(EnumType, value));
				var item = field == null ? null : (EnumItemAttribute)Attribute.GetCustomAttribute(field, typeof(EnumItemAttribute));
				return item == null || item.Visible;
			});
			return new StandardValuesCollection(visible.ToArray());
		}
	}
}
