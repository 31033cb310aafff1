/*
 * Text box for an optional integer. Key presses other than digits and a few control keys are
 * dropped. On Validating, the parsed Value is checked by a ConstraintNumber, which shows its error
 * beside the box. Value is parsed from Text on every read, so the text always wins over the stored
 * field.
 */
using System.Windows.Forms;
using Mitano.Common;
using System.ComponentModel;

namespace Mitano
{
    public class TextBoxNumber : TextBox
    {
        private int? value;

        /// <summary>
        /// Expandable, so its bounds and Optional flag can be set in the designer.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ConstraintNumber Constraints { get; set; }

        public TextBoxNumber()
        {
            Constraints = new ConstraintNumber();
            KeyPress += TextBoxNumber_KeyPress;
            Validating += TextBoxNumber_Validating;
            DataBindings.CollectionChanged += DataBindings_CollectionChanged;
        }

        // An empty box writes null to its int? property; Mono would write DBNull
        void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Element is Binding)
                ((Binding)e.Element).DataSourceNullValue = null;
        }

        void TextBoxNumber_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !Constraints.Validate(Value, this);
        }

        void TextBoxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow control characters as well as digits
            if ((e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                return;
            }
            // Pasted text bypasses the digit filter; text that does not parse then reads back as a
            // null Value, which the constraint judges.
            if (e.KeyChar == (char)Keys.Back || e.KeyChar == 3 || e.KeyChar == 22) // backspace, ^C, ^V
            {
                return;
            }
            e.Handled = true;
        }

        [Bindable(true)]
        public int? Value
        {
            get {
                int value;
                // Empty text, or a number too large for int such as "99999999999", gives null.
                if (int.TryParse(Text, out value))
                {
                    this.value = value;
                }
                else
                {
                    this.value = null;
                }
                return this.value;
            }
            set
            {
                this.value = value;
                if (value == null)
                {
                    Text = "";
                }
                else
                {
                    Text = value.ToString();
                }
            }
        }
    }
}
