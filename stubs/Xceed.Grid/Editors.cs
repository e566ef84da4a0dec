// Stand-in for the Xceed grid library (not served by NuGet here): only the members this project calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Grid.Editors
{
    /// <summary>
    /// Edits a cell with a template control placed over it. The value goes to and comes from the
    /// control's property propertyName; a TextEditor, or a control without that property, uses its text.
    /// </summary>
    public class CellEditorManager
    {
        public CellEditorManager(Control templateControl, string propertyName, bool inPlace, bool handleActivationClick)
        {
            TemplateControl = templateControl;
            PropertyName = propertyName;
            InPlace = inPlace;
            HandleActivationClick = handleActivationClick;
        }

        public Control TemplateControl { get; private set; }

        public string PropertyName { get; private set; }

        /// <summary>The editor is placed over the cell (always so in this grid).</summary>
        public bool InPlace { get; private set; }

        /// <summary>The click that starts editing also reaches the editor (always so in this grid).</summary>
        public bool HandleActivationClick { get; private set; }

        private PropertyDescriptor ValueProperty
        {
            get
            {
                if (TemplateControl is TextEditor || string.IsNullOrEmpty(PropertyName))
                {
                    return null;
                }
                PropertyDescriptor property = TypeDescriptor.GetProperties(TemplateControl)[PropertyName];
                return property != null && !property.IsReadOnly ? property : null;
            }
        }

        internal void SetEditorValue(object value)
        {
            if (value is DBNull)
            {
                value = null;
            }
            if (TemplateControl is TextEditor textEditor)
            {
                textEditor.Text = textEditor.TextFromValue(value) ?? string.Empty;
                return;
            }
            PropertyDescriptor property = ValueProperty;
            if (property != null)
            {
                try
                {
                    property.SetValue(TemplateControl, value);
                    return;
                }
                catch (Exception)
                {
                }
            }
            TemplateControl.Text = value?.ToString() ?? string.Empty;
        }

        /// <summary>The edited value; false when the editor holds an invalid text.</summary>
        internal bool TryGetEditorValue(out object value)
        {
            if (TemplateControl is TextEditor textEditor)
            {
                value = textEditor.Text;
                return textEditor.TextIsValid(textEditor.Text);
            }
            PropertyDescriptor property = ValueProperty;
            value = property != null ? property.GetValue(TemplateControl) : TemplateControl.Text;
            return true;
        }
    }

    /// <summary>Text box editor; subclasses decide how a value is shown and which texts are accepted.</summary>
    public class TextEditor : TextBox
    {
        public TextEditor()
        {
            BorderStyle = BorderStyle.None;
        }

        protected virtual string GetTextFromValue(object value)
        {
            return value?.ToString();
        }

        protected virtual bool IsTextValid(string text)
        {
            return true;
        }

        internal string TextFromValue(object value)
        {
            return GetTextFromValue(value);
        }

        internal bool TextIsValid(string text)
        {
            return IsTextValid(text);
        }
    }
}
