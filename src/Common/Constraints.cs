/*
 * Validation rules for Windows Forms input that report failures through an ErrorProvider icon
 * beside the control. A constraint either hooks a control's Validating event through ConnectTo,
 * which only checks a combo box's SelectedValue, or is called directly through Validate, as
 * TextBoxNumber does. Validate clears earlier errors, asks the virtual IsValid and, on failure,
 * shows the virtual Message. Subclasses add checks for null, Guid, string length or integer range,
 * and Optional decides whether an empty value passes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Mitano.ViewModel;

namespace Mitano.Common
{
    // Base for a constraint on data entry into a control, showing its message through an ErrorProvider.
    // Currently, only supports combo box, but could be extended to other controls.
    public abstract class Constraint
    {
        /// <summary>
        /// Each constraint owns one ErrorProvider, so Clear in Validate removes every error this
        /// constraint has set, on any control.
        /// </summary>
        protected ErrorProvider errorProvider;
        [DefaultValue(ErrorIconAlignment.MiddleLeft)]
        public ErrorIconAlignment ErrorIconAlignment { get; set; }

        // Is the data value valid?  Data value could be string, numeric, or null.
        public virtual Boolean IsValid(object value)
        {
            return true;
        }

        // Message to display when value is invalid.
        [Browsable(false)]
        public virtual string Message
        {
            get { return ""; }
        }
        [DefaultValue(true)]
        public Boolean Optional { get; set; }

        /// <summary>
        /// Optional starts as true, so a new constraint accepts empty values until it is set to
        /// false.
        /// </summary>
        public Constraint()
        {
            Optional = true;
            errorProvider = new ErrorProvider();
            ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
        }

        public Constraint(Control Control)
            : this()
        {
            ConnectTo(Control);
        }

        public void ShowMessage(Control Control)
        {
            errorProvider.SetIconAlignment(Control, ErrorIconAlignment);
            errorProvider.SetError(Control, Message);
        }
        
        /// <summary>
        /// Clear runs first, so a value that has become valid loses its old error icon; the error
        /// text is set only when IsValid fails.
        /// </summary>
        public Boolean Validate(object value, Control Control) 
        {
            errorProvider.Clear();
            if (IsValid(value))
            {
                return true;
            }
            else
            {
                ShowMessage(Control);
                return false;
            }
        }
        
        public Constraint ConnectTo(Control Control)
        {
            Control.Validating += Control_Validating;
            return this;
        }

        void Control_Validating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            if (control is ComboBox)
            {
                // Setting Cancel when validation fails keeps the focus in the combo box until the
                // value is corrected; other control types pass without a check.
                e.Cancel = !Validate(((ComboBox)control).SelectedValue, control);
            }
        }
    }

    public class ConstraintNull : Constraint
    {
        public ConstraintNull() { }
        public ConstraintNull(Control Control) : base(Control) { }
        public override bool IsValid(Object value)
        {
            // A non-optional constraint rejects only null; any other value passes this check.
            return Optional || value != null;
        }
        public override string Message
        {
            // The "Valid" text goes with Optional, where IsValid always returns true, so Validate
            // never shows it.
            get { return Optional ? "Valid" : "Value must not be null"; }
        }
    }

    public class ConstraintGuid : ConstraintNull
    {
        public ConstraintGuid() {}
        public ConstraintGuid(Control Control) : base(Control) {}
        public override bool IsValid(Object value)
        {
            // When optional every value passes, even a non-Guid one; otherwise the value must be a
            // Guid other than Guid.Empty.
            if (Optional)
            {
                return true;
            }
            else
            {
                return value != null && (value is Guid) && (Guid)value != Guid.Empty;
            }
        }
        public override string Message
        {
            get { return Optional ? "Valid" : "Value must be provided"; }
        }
    }

    public class ConstraintString : ConstraintNull
    {
        public ConstraintString() { }
        public ConstraintString(Control Control) : base(Control) { }
        public int? MinLength { get; set; }
        public int? MaxLength { get; set; }
        public override bool IsValid(Object value)
        {
            if(!base.IsValid(value)) 
            {
                return false;
            }
            // Null counts as an empty string before the length checks; with MaxLength 5, "abcdef"
            // fails and "abc" passes, with MinLength 3, "ab" fails and an empty value passes only
            // when Optional, while a non-string value makes the cast throw.
            string valueString = (value==null) ? "" : (string)value;
            if (MaxLength != null && valueString.Length > MaxLength)
            {
                return false;
            }
            if (MinLength != null && valueString.Length < MinLength && (valueString.Length > 0 || !Optional))
            {
                return false;
            }
            return true;
        }
        public override string Message
        {
            get 
            { 
                if (MinLength == null && MaxLength == null)
                {
                    return Optional ? "Valid" : "Value must be provided";
                }
                else 
                {
                    string range;
                    if (MinLength == null)
                    {
                        range = "The value must be no more than {2} characters{0}";
                    }
                    else if (MaxLength == null)
                    {
                        range = "The value must be at least {1} characters{0}";
                    }
                    else
                    {
                        range = "The value must be between {1} and {2} characters{0}";
                    }
                    // Argument 0 is the optional suffix, 1 is MinLength and 2 is MaxLength;
                    // MinLength 2, MaxLength 10 and Optional true give "The value must be between
                    // 2 and 10 characters, or left empty".
                    return string.Format(range, Optional ? ", or left empty" : "", MinLength, MaxLength);
                }
            }
        }
    }

    public class ConstraintNumber : ConstraintNull
    {
        public ConstraintNumber() { }
        public ConstraintNumber(Control Control) : base(Control) { }
        public int? Min { get; set; }
        public int? Max { get; set; }
        public override bool IsValid(Object value)
        {
            if (!base.IsValid(value))
            {
                return false;
            }
            // Null is accepted only when Optional; a boxed value of any type other than int, such
            // as a long or a string, is rejected.
            if (value == null) 
            {
                return Optional;
            }
            if (!(value is int))
            {
                return false;
            }
            int intValue = (int)value;
            // A null bound is skipped and both ends are inclusive: with Min 1 and Max 10, values 1
            // and 10 pass while 0 and 11 fail.
            if (Min != null && intValue < Min || Max != null && intValue > Max)
            {
                return false;
            }
            return true;
        }
        public override string Message
        {
            get
            {
                if (Min == null && Max == null)
                {
                    return Optional ? "Valid" : "Value must be provided";
                }
                else
                {
                    string range;
                    if (Min==null)
                    {
                        range = "Value must be less than or equal to {2}{0}";
                    }
                    else if(Max==null)
                    {
                        range = "Value must be greater than or equal to {1}{0}";
                    }
                    else
                    {
                        range = "Value must be between {1} and {2}{0}";
                    }
                    // Uses the same argument layout as ConstraintString; with only Max 10 and
                    // Optional false it reads "Value must be less than or equal to 10".
                    return string.Format(range, Optional?", or left empty":"",Min, Max);
                }
            }
        }
    }
}
