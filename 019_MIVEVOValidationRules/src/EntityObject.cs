using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;

namespace MIVEVO.ValidationRules {
    /// <summary>
    /// Abstract class from which all entities that require validation should inherit from.
    /// It accomplishes a number of goals
    /// 1.  Implements the INotifyPropertChanged interface that is required of all entities that
    /// can bind to a WPF/Silverlight control.  It is smart about failing to invoke the PropertyChanged
    /// event if there are no delegates. 
    /// 2.  Provides central validation facilities for all derivative classes.  Any class that
    /// derives from EntityObject will automatically have validation performed on any property
    /// with known validation annotations
    /// 3.  It simplifies Windows.Forms exception handling by requiring a central Validate method
    /// that can easily be wired to a Binding.Exception event, eliminating the need for delegates.
    /// </summary>
    public class EntityObject : IEntityObject, INotifyPropertyChanged, IDataErrorInfo, IDisposable {
        /// <summary>
        /// Reference Count for INotifyPropertyChanged event
        /// </summary>
        private int RefCount = 0;

        /// <summary>
        /// Event that consumers and support additional validation by attaching a delegate.
        /// The event is fired by Validate() before the named property validations run.
        /// </summary>
        [field: NonSerialized()]
        [field: XmlIgnore()]
        public EventHandler<ValidateEventArgs> OnValidate;

        /// <summary>
        /// Event that consumers and support additional validation by attaching a delegate.
        /// The event is fired by Validate() after all named property
        /// validations have run.  It provides a final opportunity to ensure
        /// no invalid combinations of properties are attempted.
        /// </summary>
        [field: NonSerialized()]
        [field: XmlIgnore()]
        public EventHandler<ValidateEventArgs> OnValidated;

        /// <summary>
        /// List of entity errors
        /// </summary>
        [field: NonSerialized()]
        [field: XmlIgnore()]
        public List<Error> Errors = new List<Error>();

        /// <summary>
        /// Constructor does no parent tracking
        /// </summary>
        public EntityObject() {
        }

        /// <summary>
        /// All EntityObject's may have a parent in a hierarchial structure.
        /// Property changes are passed on to the parent.
        /// </summary>
        /// <param name="aParent">parent entity</param>
        public EntityObject (EntityObject aParent) {
            // This parent receives every property change notice fired on this object.
            myParent = aParent;
        }

        private EntityObject myParent;

        /// <summary>
        /// Central validation method that validates all properties with known validation.
        /// Validation exceptions are accumulated 
        /// </summary>
        public void Validate() {
            // Errors is cleared before OnValidate runs, so errors a handler adds there are kept,
            // and the list only reflects the latest run.
            Errors.Clear();
            if (OnValidate != null) {
                OnValidate(this, new ValidateEventArgs ());
            }
            foreach (PropertyInfo myProperty in this.GetType().GetProperties()) {
                // Indexed properties are skipped because reading them needs index arguments. This
                // includes this class's own string indexer.
                if (myProperty.GetIndexParameters().Length > 0)
                    continue;
                object value = myProperty.GetValue(this, null);
                // Only ValidationException is collected, so each property adds at most one Error.
                // Any other exception from a getter, default or rule escapes Validate().
                try {
                    Validate(value, myProperty.Name);
                } catch (ValidationException Ex) {
                    Errors.Add(new Error(this, myProperty.Name, Ex));
                }
            }
            if (OnValidated != null) {
                OnValidated(this, new ValidateEventArgs());

            }
        }

        /// <summary>
        /// Central method for validation of all attributes
        /// </summary>
        /// <param name="Data">object</param>
        /// <param name="PropertyName">corresponding property name</param>
        /// <remarks>
        /// when implemented in derived classes, this method should conduct
        /// any validation specific to derived instances.   The call to Validate should be made
        /// at the beginning after any object specific data members have been set.  Derivative
        /// Validate methods should be aggregated by calling Validate() in the base EntityObject
        /// through the base.Validate() declaration at the end of the derivatives Validate method.
        /// </remarks>
        public virtual void Validate(object Data, [System.Runtime.CompilerServices.CallerMemberName] string PropertyName = "") {
            // PropertyName must name a public property of the runtime type, or myProperty is null
            // and the next line throws.
            PropertyInfo myProperty = this.GetType().GetProperty(PropertyName);
            // A default is applied only when the current value is null. The value is read back
            // after setting, so the rules check what the property actually stored.
            foreach (DefaultValueAttribute attr in myProperty.GetCustomAttributes(typeof(DefaultValueAttribute), true)) {
                if (Data == null) {
                    myProperty.SetValue(this, attr.Default, null);
                    Data = myProperty.GetValue(this, null);
                }
            }
            // Inherited attributes are included. Rules run in the order returned, and the first
            // rule that throws stops the rest for this property.
            object[] PropertyAttributes = myProperty.GetCustomAttributes(true);
            if (PropertyAttributes != null && PropertyAttributes.Length > 0) {
                foreach (object PropAttr in PropertyAttributes) {
                    RuleBaseAttribute rule = PropAttr as RuleBaseAttribute;
                    if (rule != null)
                        rule.Check(Data);
                }
            }
        }

        /// <summary>
        /// Returns a property after the inheritor has been determined at run time
        /// </summary>
        /// <param name="PropertyName">String; Must match the corresponding property exactly</param>
        /// <returns>property</returns>
        public object GetProperty(string PropertyName) {
            PropertyInfo myProperty = this.GetType().GetProperty(PropertyName);
            return myProperty.GetValue(this, null);
        }

        /// <summary>
        /// Uses reflection to access a property by it's string name.  Useful for derivatives that
        /// don't expose certain properties in an interface and need to be updated from a currently
        /// running module
        /// </summary>
        /// <param name="PropertyName">Name of the property exactly as it appears</param>
        /// <param name="value">New value</param>
        public void SetProperty(string PropertyName, object value) {
            PropertyInfo myProperty = this.GetType().GetProperty(PropertyName);
            myProperty.SetValue(this, value, null);
        }

        public event PropertyChangedEventHandler myPropertyChanged;

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                RefCount++;
                myPropertyChanged += value;
            }
            remove {
                RefCount--;
                myPropertyChanged -= value;
            }
        }

        /// <summary>
        /// The notice is passed up the parent chain under the same property name, with each
        /// ancestor as sender. The chain must not loop back on itself, or this recurses without
        /// end.
        /// </summary>
        public void FirePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string PropertyName = "") {
            if (myPropertyChanged != null)
                myPropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            if (myParent != null)
                myParent.FirePropertyChanged(PropertyName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string Error {
            // No whole-object error is reported. Per-property errors come from the indexer.
            get { return ""; }
        }

        public string this[string PropertyName] {
            get {
                // Reading an error through this indexer runs Validate, so it can also write
                // DefaultValue defaults into null properties.
                object Value = GetType().GetProperty(PropertyName).GetValue(this, null);
                try {
                    Validate(Value, PropertyName);
                } catch (Exception e) {
                    // Any exception becomes the error text. Null means the property is valid.
                    return e.Message;
                }
                return null;
            }
       }
        public void Dispose () {
            Dispose (true);
            GC.SuppressFinalize (this);
        }
        /// <summary>
        /// Dropping handlers and the parent link releases the references this object holds. Errors
        /// is null afterwards, so Validate() cannot be used after disposal.
        /// </summary>
        protected virtual void Dispose (bool disposing) {
            OnValidate = null;
            OnValidated = null;
            myParent = null;
            Errors = null;
        }
        ~EntityObject () {
            Dispose (false);
        }
    }
}
