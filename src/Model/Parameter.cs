/*
 * Holds a named, typed project parameter whose value lives in a replaceable holder. Parameter
 * keeps the name, kind and id, and hands storing and reading of the value to a ParameterEmpty, or
 * to the subclass chosen by Kind. Setters mark the parameter dirty and raise PropertyChanged. The
 * Name setter and ParameterNumber.Set record broken rules on the owning Parameter, so its validity
 * comes from that rule list. ParameterCounter adds a value that Apply increments and Reset returns
 * to the last set value.
 */
using System;
using Mitano.Common;

namespace Mitano.Model
{
    public class Parameter : AppBase<Parameter>
    {
        string name;
        ParameterType kind;
        ParameterEmpty parameter;

        [System.Xml.Serialization.XmlAttribute]
        public Guid Id { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (name == value)
                    return;

                name = value;

                // The ancestor search starts at this parameter and climbs Owner, so a parameter
                // not yet owned by a project gets null here and breaks ProjectNull.
                Project p = AppBase<Project>.GetAncestor(this);

                SetRule("NameNull", "Name", !string.IsNullOrEmpty(name));
                SetRule("ProjectNull", "Project", p != null);
                // A missing project skips the uniqueness check instead of failing it, so
                // ProjectNull is the only rule broken in that case.
                SetRule("NameExists", "Name", p == null || p.CanDefineParameter(value, this.Id));

                MakeDirty();
                RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public ParameterType Kind
        {
            get
            {
                return kind;
            }
            set
            {
                if (kind == value)
                    return;

                kind = value;
                // The new holder matches the kind but receives the old raw value without
                // conversion. For example, text "5" stays a string after a switch to Number, so
                // that holder's IsValid reads false until the value is set again.
                parameter = ParameterEmpty.Create(this, kind, parameter); // Handle creation of a new object
                
                MakeDirty();
                RaisePropertyChanged("Kind");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public object Value
        {
            get { return parameter.Get(); }
            set
            {
                // The static Equals handles nulls. The comparison goes through Get, so on a
                // counter holding null, setting 0 counts as no change.
                if (Equals(parameter.Get(), value))
                    return;

                parameter.Set(value);
                MakeDirty();
                RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// XmlSerializer calls this ShouldSerialize method and writes ValueString only while a
        /// holder exists.
        /// </summary>
        public Boolean ShouldSerializeValueString()
        {
            return parameter != null;
        }

        [System.Xml.Serialization.XmlAttribute]
        public string ValueString
        {
            get { return parameter.GetString(); }
            set
            {
                if (parameter.GetString() == value)
                    return;

                parameter.SetString(value);
                MakeDirty();
                RaisePropertyChanged("Value");
            }
        }

        public Parameter()
        {
            // Create default parameter object
            Id = System.Guid.NewGuid();
            parameter = new ParameterEmpty(this);
            // A new parameter starts with NameNull broken, so IsValid stays false until Name is
            // set to a non-empty string.
            SetRule("NameNull", "Name", false);
        }

        public void Apply(Project Project)
        {
        }

        public void Reset(Project Project)
        {
        }
    }

    /// <summary>
    /// Default holder for kinds not listed in Create. It stores any object as it is, renders null
    /// as an empty string, reports IsValid as true, and its Apply and Reset do nothing.
    /// </summary>
    public class ParameterEmpty
    {
        protected Parameter parent;
        protected Object value;

        public ParameterEmpty(Parameter Parent) { parent = Parent; }

        public virtual void Set(object value)
        {
            this.value = value;
        }

        public virtual void SetString(String value)
        {
            this.value = value;
        }

        public virtual object Get()
        {
            return value;
        }

        public virtual String GetString()
        {
            return value == null ? "" : value.ToString();
        }

        public virtual void Apply()
        {
        }

        public virtual void Reset()
        {
        }
        
        public virtual Boolean IsValid 
        {
            get
            {
                return true;
            }
        }
        
        public static ParameterEmpty Create(Parameter Parent, ParameterType ParameterType, ParameterEmpty ExistingValue)
        {
            ParameterEmpty newParameter = null;
            // Create the appropriate object
            switch (ParameterType)
            {
                case ParameterType.Counter:
                    newParameter = new ParameterCounter(Parent);
                    break;
                case ParameterType.Number:
                    newParameter = new ParameterNumber(Parent);
                    break;
                case ParameterType.Text:
                    newParameter = new ParameterText(Parent);
                    break;
                default:
                    newParameter = new ParameterEmpty(Parent);
                    break;
            }

            // Copy the value to the new object
            if (newParameter != null && ExistingValue != null)
                newParameter.value = ExistingValue.value;

            return newParameter;
        }
    }

    public class ParameterNumber : ParameterEmpty
    {
        public ParameterNumber(Parameter Parent) : base(Parent) { }

        public override bool IsValid
        {
            get
            {
                return value != null && value is int;
            }
        }

        public override void Set(object value)
        {
            base.Set(value);
            // Records ValueNull on the owning parameter, so setting a null number makes the
            // parameter invalid.
            parent.SetRule("ValueNull", "Value", value != null);
        }

        public override void SetString(String value)
        {
            int i = 0;

            // Text that parses, such as "42", is stored as the int 42 through Set. Text like "4x"
            // is kept as a string, which IsValid rejects.
            if (Int32.TryParse(value, out i))
                Set(i);
            else
                base.SetString(value);
        }
    }

    public class ParameterCounter : ParameterNumber
    {
        private int initial;

        public ParameterCounter(Parameter Parent) : base(Parent) { }

        public override bool IsValid
        {
            get
            {
                return value == null || value is int;
            }
        }

        public override object Get()
        {
            // Reads null as 0, so Apply on an unset counter stores 1.
            return value == null ? 0 : value;
        }

        public override void Set(object value)
        {
            base.Set(value);
            // Remembers the set value as the reset point. After Set(5), Apply twice gives 7, and
            // Reset returns to 5.
            if (IsValid)
                initial = (int)Get();
        }

        public override void Apply()
        {
            value = ((int)Get()) + 1;
        }

        public override void Reset()
        {
            value = initial;
        }
    }

    public class ParameterText : ParameterEmpty
    {
        public ParameterText(Parameter Parent) : base(Parent) { }

        public override bool IsValid
        {
            get
            {
                return value == null || value is string;
            }
        }
        public override object Get()
        {
            return value == null ? "" : value;
        }
    }
}
