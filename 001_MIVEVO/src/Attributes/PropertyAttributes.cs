// Attributes of view-model properties and enum values: help link, texts from the StringPool, list items, grid filtering.
using System;
using System.ComponentModel;

namespace MIVEVO.Attributes
{
	/// <summary>The StringPool key ("Key@Region") of the help text of a property.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class HelpLinkAttribute : Attribute
	{
		public string Link { get; private set; }

		public HelpLinkAttribute(string aLink)
		{
			Link = aLink;
		}
	}

	/// <summary>A display name given as a StringPool key ("Key@Region" or a key of region Default).</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class DisplayNameIntlAttribute : DisplayNameAttribute
	{
		public DisplayNameIntlAttribute(string aKey)
			: base(aKey)
		{
		}

		public override string DisplayName
		{
			get { return StringPool.GetString(DisplayNameValue); }
		}
	}

	/// <summary>A description given as a StringPool key ("Key@Region" or a key of region Default).</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class DescriptionIntlAttribute : DescriptionAttribute
	{
		public DescriptionIntlAttribute(string aKey)
			: base(aKey)
		{
		}

		public override string Description
		{
			get { return StringPool.GetString(DescriptionValue); }
		}
	}

	/// <summary>
	/// The text an enum value is shown with (EnumTypeConverter, EnumEditorUI); Visible false keeps
	/// the value out of the lists.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumItemAttribute : Attribute
	{
		public string Text { get; private set; }
		public bool Visible { get; private set; }
		public string Description { get; private set; }

		public EnumItemAttribute(string aText, bool aVisible, string aDescription)
		{
			Text = aText;
			Visible = aVisible;
			Description = aDescription;
		}
	}

	/// <summary>Whether a grid's filter row offers a filter cell for the property (default: yes).</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class FilterableAttribute : Attribute
	{
		public bool isFilterable { get; private set; }

		public FilterableAttribute(bool aIsFilterable)
		{
			isFilterable = aIsFilterable;
		}
	}
}
