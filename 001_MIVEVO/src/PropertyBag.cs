using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace MIVEVO
{
	/// <summary>
	/// An object whose values can be read and written by name: a public property of that name, or
	/// else a free value kept in the bag (such as an SNMP column). Every change is announced.
	/// </summary>
	public class PropertyBag : INotifyPropertyChanged
	{
		private readonly Dictionary<string, object> myValues = new Dictionary<string, object>();

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string Name)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(Name));
		}

		protected bool Set<T>(ref T Field, T Value, string Name)
		{
			if (EqualityComparer<T>.Default.Equals(Field, Value))
			{
				return false;
			}
			Field = Value;
			OnPropertyChanged(Name);
			return true;
		}

		public object this[string Name]
		{
			get
			{
				var property = Find(Name);
				if (property != null)
				{
					return property.GetValue(this, null);
				}
				lock (myValues)
				{
					object value;
					return myValues.TryGetValue(Name, out value) ? value : null;
				}
			}
			set
			{
				var property = Find(Name);
				if (property != null && property.CanWrite)
				{
					property.SetValue(this, value, null);
					return;
				}
				lock (myValues)
				{
					myValues[Name] = value;
				}
				OnPropertyChanged(Name);
			}
		}

		private PropertyInfo Find(string Name)
		{
			var property = GetType().GetProperty(Name, BindingFlags.Public | BindingFlags.Instance);
			return property == null || property.GetIndexParameters().Length > 0 ? null : property;
		}
	}
}
