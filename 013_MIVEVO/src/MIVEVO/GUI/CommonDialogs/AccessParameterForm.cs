/*
 * Dialog for editing a web password and SNMP read and write strings: the constructor prefills the
 * text boxes, and the caller reads the edited values back through the properties. The properties
 * keep no fields of their own and only forward to the text boxes' Text. OK and Cancel set the
 * dialog result.
 */
namespace MIVEVO.GUI.CommonDialogs
{
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Summary description for AccessParameterForm.
    /// </summary>

    public partial class AccessParameterForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public AccessParameterForm (string Password, string SNMPRead, string SNMPWrite)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent ();

            // InitializeComponent must run first, because these setters write into text boxes it
            // creates.
            this.Password      = Password;
            this.SNMPRead      = SNMPRead;
            this.SNMPWrite     = SNMPWrite;
        }

        /// <summary>
        /// Returns whatever the box currently holds, capped at 16 characters by the designer's
        /// MaxLength.
        /// </summary>
        public string Password
        {
            [MethodImpl (MethodImplOptions.NoInlining)]
            get
            {
                return PasswordBox.Text;
            }
            [MethodImpl (MethodImplOptions.NoInlining)]
            set
            {
                PasswordBox.Text = value;
            }
        }

        public string SNMPRead
        {
            [MethodImpl (MethodImplOptions.NoInlining)]
            get
            {
                return SNMPReadBox.Text;
            }
            [MethodImpl (MethodImplOptions.NoInlining)]
            set
            {
                SNMPReadBox.Text = value;
            }
        }

        public string SNMPWrite
        {
            [MethodImpl (MethodImplOptions.NoInlining)]
            get
            {
                return SNMPWriteBox.Text;
            }
            [MethodImpl (MethodImplOptions.NoInlining)]
            set
            {
                SNMPWriteBox.Text = value;
            }
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        private void PasswordBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Verhindern den Eintrag von Sonderzeichen wie Leerzeichen oder
            // Umlaute.
            char keyChar = e.KeyChar;
            // Drops any character with code 128 or above, and the space, so typed input stays
            // plain ASCII; for example 'ä' (228) is rejected, while Backspace (8) still passes.
            e.Handled = keyChar >= 128 || keyChar == ' ';
        }
    }
}
