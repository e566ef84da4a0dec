/*
 * Holds one named filter entry (ID, name, description, content text and modify date) and raises
 * PropertyChanged so that bound views can refresh. Each setter first compares the new value with
 * the stored one and returns early on equality, so assigning an unchanged value raises no event.
 */
using System;
using System.ComponentModel;

namespace MIVEVO.GUI.BusinessObjects
{
    public class UserFilterSetting : INotifyPropertyChanged
    {
        /// <summary>
        /// The fields are set to empty strings and DateTime.MinValue first, so no string property
        /// starts out null. ID is then assigned through its setter with a new GUID; that value
        /// differs from the empty field, so the setter raises PropertyChanged for "ID", though no
        /// handler can be attached yet.
        /// </summary>
        public UserFilterSetting()
        {
            id = String.Empty;
            name = String.Empty;
            description = String.Empty;
            content = String.Empty;
            modifyDate = DateTime.MinValue;

            ID = Guid.NewGuid().ToString();
        }

        private string id;
        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                // Reads through the ID getter, which returns the same id field.
                if (ID == value) return;
                id = value;
                NotifyPropertyChanged("ID");
            }
        }

        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (name == value) return;
                name = value;
                NotifyPropertyChanged("Name");
            }
        }

        private string description;
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                if (Description == value) return;
                description = value;
                NotifyPropertyChanged("Description");
            }
        }

        private string content;
        public string Content
        {
            get
            {
                return content;
            }
            set
            {
                if (Content == value) return;
                content = value;
                NotifyPropertyChanged("Content");
            }
        }

        private DateTime modifyDate;
        public DateTime ModifyDate
        {
            get
            {
                return modifyDate;
            }
            set
            {
                if (modifyDate == value) return;
                modifyDate = value;
                // Raises the event inline instead of through NotifyPropertyChanged; the effect is
                // the same.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ModifyDate"));
            }
        }

        /// <summary>
        /// The info string becomes the event's property name, so it must match the property's exact
        /// name for bindings to pick up the change.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }
}
