/*
 * Supplies the filter row's editor and viewer controls. The editor shows a string value as it is
 * and accepts any text, so partial patterns and wildcards can be typed. The viewer is a
 * single-line text box, disabled and blank for columns that cannot be filtered.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Editors;
using Xceed.Grid.Viewers;

namespace MIVEVO.Controls.DGV.Filter
{
    class FilterTextEditCell : TextEditor
    {
        protected PropertyDescriptor myPropertyDescriptor;

        public FilterTextEditCell(PropertyDescriptor p_PropertyDescriptor)
        {
            myPropertyDescriptor = p_PropertyDescriptor;
        }

        #region Overrides

        protected override string GetTextFromValue(object value)
        {
            // Values that are not strings show as no text.
            return value as string;
        }

        protected override bool IsTextValid(string text)
        {
            return true;
        }

        #endregion Overrides
    }

    class FilterViewerCell : TextBox, IFilterEditorCell
    {
        public FilterViewerCell(PropertyDescriptor p_PropertyDescriptor, bool isEnabled)
        {
            Multiline = false;
            // This assigns the Name declared below, which hides Control.Name, so the control's own
            // Name is left unset.
            Name = p_PropertyDescriptor.Name;
            Filter = "";
            Enabled = isEnabled;
            if (isEnabled == false)
            {
                Text = "";
            }

        }

        public string Filter { get; set; }

        /// <summary>
        /// Hides TextBox.Text with a setter that passes assignments through to the underlying
        /// text box.
        /// </summary>
        public new string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
            }
        }

        public new string Name
        {
            get;
            protected set;
        }
    }
}
