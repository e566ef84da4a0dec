// Stand-in for the Csla library's ObjectListView (not served by NuGet here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace Csla
{
    /// <summary>
    /// Filtered and sorted view over an IList, for use as a grid data source. Each row is an
    /// ObjectView around one object of the list. Filter and Sort take the expression syntax of a
    /// DataView (for example "Convert([Level], System.String) like 'Info'" and "TimeStamp DESC").
    /// The list itself is never changed; when it is an IBindingList the view follows its changes.
    /// </summary>
    public class ObjectListView : IBindingListView, ITypedList, IDisposable
    {
        private const string RowIndexColumn = "__ObjectListView_RowIndex";

        private readonly IList source;
        private readonly object sync = new object();
        private readonly Dictionary<object, ObjectView> views = new Dictionary<object, ObjectView>(ReferenceComparer.Instance);
        private List<ObjectView> rows = new List<ObjectView>();
        private string filter = string.Empty;
        private string sort = string.Empty;
        private bool disposed;

        public event ListChangedEventHandler ListChanged;

        public ObjectListView(IList list)
        {
            source = list ?? throw new ArgumentNullException(nameof(list));
            rows = BuildRows(filter, sort);
            if (source is IBindingList bindingList)
            {
                bindingList.ListChanged += Source_ListChanged;
            }
        }

        /// <summary>Row filter in DataView expression syntax; empty shows every object.</summary>
        public string Filter
        {
            get { return filter; }
            set
            {
                string newFilter = value ?? string.Empty;
                lock (sync)
                {
                    // Built first, so an invalid expression throws and leaves the view as it was.
                    rows = BuildRows(newFilter, sort);
                    filter = newFilter;
                }
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        /// <summary>Sort order in DataView syntax, e.g. "Name" or "IP DESC, Name"; empty keeps list order.</summary>
        public string Sort
        {
            get { return sort; }
            set
            {
                string newSort = value ?? string.Empty;
                lock (sync)
                {
                    rows = BuildRows(filter, newSort);
                    sort = newSort;
                }
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            if (source is IBindingList bindingList)
            {
                bindingList.ListChanged -= Source_ListChanged;
            }
        }

        // ---- building the view ----

        private ObjectView ViewOf(object item)
        {
            if (item == null) return new ObjectView(this, null);
            if (!views.TryGetValue(item, out ObjectView view))
            {
                view = new ObjectView(this, item);
                views.Add(item, view);
            }
            return view;
        }

        private List<ObjectView> BuildRows(string rowFilter, string rowSort)
        {
            object[] items = new object[source.Count];
            source.CopyTo(items, 0);

            // Views of objects no longer in the list are dropped.
            HashSet<object> present = new HashSet<object>(ReferenceComparer.Instance);
            foreach (object item in items)
            {
                if (item != null) present.Add(item);
            }
            List<object> gone = new List<object>();
            foreach (object key in views.Keys)
            {
                if (!present.Contains(key)) gone.Add(key);
            }
            foreach (object key in gone) views.Remove(key);

            List<ObjectView> result = new List<ObjectView>(items.Length);
            if (rowFilter.Trim().Length == 0 && rowSort.Trim().Length == 0)
            {
                foreach (object item in items) result.Add(ViewOf(item));
                return result;
            }

            // Filter and sort are evaluated by a DataTable holding one row per object, one column
            // per property, and the object's position in the list.
            PropertyDescriptorCollection properties = SourceItemProperties();
            using (DataTable table = new DataTable())
            {
                table.Locale = System.Globalization.CultureInfo.InvariantCulture;
                List<PropertyDescriptor> used = new List<PropertyDescriptor>();
                List<bool> asText = new List<bool>();
                foreach (PropertyDescriptor property in properties)
                {
                    if (table.Columns.Contains(property.Name) || property.Name == RowIndexColumn) continue;
                    Type columnType = ColumnType(property.PropertyType);
                    table.Columns.Add(property.Name, columnType ?? typeof(string));
                    used.Add(property);
                    asText.Add(columnType == null);
                }
                table.Columns.Add(RowIndexColumn, typeof(int));

                for (int i = 0; i < items.Length; i++)
                {
                    object[] values = new object[used.Count + 1];
                    for (int c = 0; c < used.Count; c++)
                    {
                        object value = null;
                        try
                        {
                            if (items[i] != null) value = used[c].GetValue(items[i]);
                        }
                        catch (Exception)
                        {
                            // A property that fails to read counts as empty.
                        }
                        if (value != null && asText[c]) value = value.ToString();
                        values[c] = value ?? DBNull.Value;
                    }
                    values[used.Count] = i;
                    table.Rows.Add(values);
                }

                string order = rowSort.Trim().Length == 0 ? "[" + RowIndexColumn + "]" : rowSort + ", [" + RowIndexColumn + "]";
                foreach (DataRow row in table.Select(rowFilter, order))
                {
                    result.Add(ViewOf(items[(int)row[RowIndexColumn]]));
                }
            }
            return result;
        }

        // Simple value types keep their type (numbers and dates sort as such); any other type is
        // held as its text. Returns null for "as text".
        private static Type ColumnType(Type type)
        {
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (plain.IsEnum) return null;
            if (plain.IsPrimitive && plain != typeof(IntPtr) && plain != typeof(UIntPtr)) return plain;
            if (plain == typeof(string) || plain == typeof(decimal) || plain == typeof(DateTime)
                || plain == typeof(TimeSpan) || plain == typeof(Guid))
            {
                return plain;
            }
            return null;
        }

        private void Source_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (disposed) return;
            List<ObjectView> before;
            List<ObjectView> after;
            lock (sync)
            {
                before = rows;
                try
                {
                    after = BuildRows(filter, sort);
                }
                catch (Exception)
                {
                    // The expression no longer evaluates (e.g. a property vanished): show everything.
                    after = BuildRows(string.Empty, string.Empty);
                }
                rows = after;
            }
            OnListChanged(Translate(e, before, after));
        }

        // Tells the change in terms of the view: one row added, removed or changed where that is
        // what happened, a reset otherwise.
        private ListChangedEventArgs Translate(ListChangedEventArgs e, List<ObjectView> before, List<ObjectView> after)
        {
            int first = 0;
            int shorter = Math.Min(before.Count, after.Count);
            while (first < shorter && ReferenceEquals(before[first], after[first])) first++;

            if (before.Count == after.Count && first == before.Count)
            {
                if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < source.Count)
                {
                    object item = source[e.NewIndex];
                    int index = after.FindIndex(v => ReferenceEquals(v.Object, item));
                    if (index >= 0) return new ListChangedEventArgs(ListChangedType.ItemChanged, index, e.PropertyDescriptor);
                }
                return new ListChangedEventArgs(ListChangedType.Reset, -1);
            }
            if (after.Count == before.Count + 1 && SameFrom(after, first + 1, before, first))
            {
                return new ListChangedEventArgs(ListChangedType.ItemAdded, first);
            }
            if (before.Count == after.Count + 1 && SameFrom(before, first + 1, after, first))
            {
                return new ListChangedEventArgs(ListChangedType.ItemDeleted, first);
            }
            return new ListChangedEventArgs(ListChangedType.Reset, -1);
        }

        private static bool SameFrom(List<ObjectView> a, int aStart, List<ObjectView> b, int bStart)
        {
            if (a.Count - aStart != b.Count - bStart) return false;
            for (int i = 0; i < a.Count - aStart; i++)
            {
                if (!ReferenceEquals(a[aStart + i], b[bStart + i])) return false;
            }
            return true;
        }

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            ListChanged?.Invoke(this, e);
        }

        // ---- properties of the rows ----

        // Properties of the underlying objects, as the list or its item type describes them.
        private PropertyDescriptorCollection SourceItemProperties()
        {
            if (source is ITypedList typed) return typed.GetItemProperties(null);

            Type itemType = ItemType();
            if ((itemType == typeof(object) || typeof(ICustomTypeDescriptor).IsAssignableFrom(itemType)) && source.Count > 0 && source[0] != null)
            {
                return TypeDescriptor.GetProperties(source[0]);
            }
            return TypeDescriptor.GetProperties(itemType);
        }

        private Type ItemType()
        {
            foreach (PropertyInfo indexer in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                ParameterInfo[] parameters = indexer.GetIndexParameters();
                if (indexer.Name == "Item" && parameters.Length == 1 && parameters[0].ParameterType == typeof(int))
                {
                    return indexer.PropertyType;
                }
            }
            return typeof(object);
        }

        /// <summary>The underlying objects' properties, read and written through the ObjectView rows.</summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            PropertyDescriptorCollection inner = SourceItemProperties();
            PropertyDescriptor[] wrapped = new PropertyDescriptor[inner.Count];
            for (int i = 0; i < inner.Count; i++)
            {
                wrapped[i] = new ViewPropertyDescriptor(inner[i]);
            }
            return new PropertyDescriptorCollection(wrapped, true);
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return source is ITypedList typed ? typed.GetListName(listAccessors) : ItemType().Name;
        }

        /// <summary>A property of the underlying object, applied to the ObjectView that wraps it.</summary>
        internal sealed class ViewPropertyDescriptor : PropertyDescriptor
        {
            private readonly PropertyDescriptor inner;

            public ViewPropertyDescriptor(PropertyDescriptor inner) : base(inner)
            {
                this.inner = inner;
            }

            private static object Unwrap(object component)
            {
                return component is ObjectView view ? view.Object : component;
            }

            public override Type ComponentType => typeof(ObjectView);
            public override bool IsReadOnly => inner.IsReadOnly;
            public override Type PropertyType => inner.PropertyType;
            public override string DisplayName => inner.DisplayName;
            public override TypeConverter Converter => inner.Converter;
            public override bool CanResetValue(object component) => inner.CanResetValue(Unwrap(component));
            public override object GetValue(object component) => inner.GetValue(Unwrap(component));
            public override void ResetValue(object component) => inner.ResetValue(Unwrap(component));
            public override void SetValue(object component, object value) => inner.SetValue(Unwrap(component), value);
            public override bool ShouldSerializeValue(object component) => inner.ShouldSerializeValue(Unwrap(component));
            public override bool SupportsChangeEvents => inner.SupportsChangeEvents;
        }

        // ---- IBindingListView / IBindingList ----

        bool IBindingListView.SupportsAdvancedSorting => true;
        bool IBindingListView.SupportsFiltering => true;

        ListSortDescriptionCollection IBindingListView.SortDescriptions
        {
            get
            {
                List<ListSortDescription> list = new List<ListSortDescription>();
                if (sort.Trim().Length > 0)
                {
                    PropertyDescriptorCollection properties = GetItemProperties(null);
                    foreach (string part in sort.Split(','))
                    {
                        string text = part.Trim();
                        ListSortDirection direction = ListSortDirection.Ascending;
                        if (text.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase))
                        {
                            direction = ListSortDirection.Descending;
                            text = text.Substring(0, text.Length - 5).Trim();
                        }
                        else if (text.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase))
                        {
                            text = text.Substring(0, text.Length - 4).Trim();
                        }
                        PropertyDescriptor property = properties.Find(text.Trim('[', ']'), true);
                        if (property != null) list.Add(new ListSortDescription(property, direction));
                    }
                }
                return new ListSortDescriptionCollection(list.ToArray());
            }
        }

        void IBindingListView.ApplySort(ListSortDescriptionCollection sorts)
        {
            StringBuilder text = new StringBuilder();
            foreach (ListSortDescription description in sorts)
            {
                if (description?.PropertyDescriptor == null) continue;
                if (text.Length > 0) text.Append(", ");
                text.Append(SortTerm(description.PropertyDescriptor, description.SortDirection));
            }
            Sort = text.ToString();
        }

        void IBindingListView.RemoveFilter()
        {
            Filter = string.Empty;
        }

        private static string SortTerm(PropertyDescriptor property, ListSortDirection direction)
        {
            return "[" + property.Name + "]" + (direction == ListSortDirection.Descending ? " DESC" : " ASC");
        }

        bool IBindingList.AllowEdit => true;
        bool IBindingList.AllowNew => false;
        bool IBindingList.AllowRemove => false;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => true;
        bool IBindingList.SupportsSorting => true;
        bool IBindingList.IsSorted => sort.Trim().Length > 0;

        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                ListSortDescriptionCollection sorts = ((IBindingListView)this).SortDescriptions;
                return sorts.Count > 0 ? sorts[0].PropertyDescriptor : null;
            }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                ListSortDescriptionCollection sorts = ((IBindingListView)this).SortDescriptions;
                return sorts.Count > 0 ? sorts[0].SortDirection : ListSortDirection.Ascending;
            }
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            Sort = property == null ? string.Empty : SortTerm(property, direction);
        }

        void IBindingList.RemoveSort()
        {
            Sort = string.Empty;
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            List<ObjectView> current = rows;
            for (int i = 0; i < current.Count; i++)
            {
                if (Equals(property.GetValue(current[i]), key)) return i;
            }
            return -1;
        }

        object IBindingList.AddNew() => throw new NotSupportedException("The view cannot add objects.");
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }

        // ---- IList (read only: rows come from the underlying list) ----

        public int Count => rows.Count;

        public object this[int index]
        {
            get { return rows[index]; }
            set { throw new NotSupportedException("The view is read only."); }
        }

        public bool IsReadOnly => true;
        public bool IsFixedSize => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => sync;

        public bool Contains(object value) => IndexOf(value) >= 0;

        public int IndexOf(object value)
        {
            List<ObjectView> current = rows;
            for (int i = 0; i < current.Count; i++)
            {
                if (ReferenceEquals(current[i], value) || ReferenceEquals(current[i].Object, value)) return i;
            }
            return -1;
        }

        public void CopyTo(Array array, int index)
        {
            ((ICollection)rows).CopyTo(array, index);
        }

        public IEnumerator GetEnumerator() => rows.ToArray().GetEnumerator();

        int IList.Add(object value) => throw new NotSupportedException("The view is read only.");
        void IList.Clear() => throw new NotSupportedException("The view is read only.");
        void IList.Insert(int index, object value) => throw new NotSupportedException("The view is read only.");
        void IList.Remove(object value) => throw new NotSupportedException("The view is read only.");
        void IList.RemoveAt(int index) => throw new NotSupportedException("The view is read only.");

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);
            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}
