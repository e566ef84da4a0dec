// Stand-in for the Csla library's ObjectView (not served by NuGet here): only the members this project calls.
using System;
using System.ComponentModel;

namespace Csla
{
    /// <summary>
    /// One row of an ObjectListView: wraps an object of the underlying list and describes itself
    /// with that object's properties, so a grid bound to the view shows the object's values.
    /// </summary>
    public class ObjectView : ICustomTypeDescriptor
    {
        private readonly ObjectListView owner;

        internal ObjectView(ObjectListView owner, object item)
        {
            this.owner = owner;
            Object = item;
        }

        /// <summary>The wrapped object of the underlying list.</summary>
        public object Object { get; }

        public override string ToString()
        {
            return Object == null ? string.Empty : Object.ToString();
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return owner.GetItemProperties(null);
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            return owner.GetItemProperties(null);
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
        {
            return pd is ObjectListView.ViewPropertyDescriptor ? (object)this : Object;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes() => Object == null ? AttributeCollection.Empty : TypeDescriptor.GetAttributes(Object);
        string ICustomTypeDescriptor.GetClassName() => Object == null ? null : TypeDescriptor.GetClassName(Object);
        string ICustomTypeDescriptor.GetComponentName() => Object == null ? null : TypeDescriptor.GetComponentName(Object);
        TypeConverter ICustomTypeDescriptor.GetConverter() => Object == null ? null : TypeDescriptor.GetConverter(Object);
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => null;
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => null;
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => null;
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => EventDescriptorCollection.Empty;
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => EventDescriptorCollection.Empty;
    }
}
