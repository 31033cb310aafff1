using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Reflection;

namespace Mitano.Common
{
    /// <summary>
    /// This base class is the foremost of all my main classes. This class automatically sets the child
    /// to dirty and have some basic routines for the business rules
    /// </summary>
    [Serializable]
    public abstract class AppBase<T> : AppCore, ITrackState, INotifyPropertyChanged
        where T : AppBase<T>
    {
        T copy;

        /// <summary>
        /// Based on the application rules there are errors, therefor it is not valid
        /// </summary>
        [XmlIgnore]
        public List<AppBrokenRule> BrokenRules
        {
            get
            {
                return brokenRules;
            }
        }

        List<AppBrokenRule> brokenRules;

        /// <summary>
        /// Property changed event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Class to initialize the object
        /// </summary>
        public AppBase()
        {
            // Allocate the errors and sub errors
            brokenRules = new List<AppBrokenRule>();
        }

        /// <summary>
        /// Class to initialize the object
        /// </summary>
        /// <param name="Owner">The owner of this object, this will pass down the dirty flag to the owner</param>
        public AppBase(ITrackState Owner)
            : this() // The base constructor must be called before it can be used
        {
            this.Owner = Owner;
        }

        /// <summary>
        /// Validation function that checks all the rules that exist to see if it the object
        /// is valid or not
        /// </summary>
        public virtual Boolean IsValid
        {
            get
            {
                return BrokenRules.Count == 0;
            }
        }

        /// <summary>
        /// This validation function checks if the edit copy is valid
        /// </summary>
        public Boolean EditIsValid
        {
            get
            {
                return copy != null ? copy.IsValid : false;
            }
        }

        String errorMessage;

        /// <summary>
        /// A public message the occurred when an error is broken
        /// </summary>
        [XmlIgnore]
        public virtual string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
            protected set
            {
                errorMessage = value;
            }
        }

        /// <summary>
        /// This update routines firsts checks if the new value is different from the old field.
        /// If so it will dirty the object and fire off the PropertyChange
        /// </summary>
        /// <typeparam name="X">Type of value</typeparam>
        /// <param name="field">Old value</param>
        /// <param name="value">New value</param>
        /// <param name="Name">Name of the property</param>
        /// <returns>True if the value was changed</returns>
        protected virtual bool UpdateField<X>(ref X field, X value, string Name)
        {
            // Check if we actually have something to update
            if (!EqualityComparer<X>.Default.Equals(field, value))
            {
                field = value; // Set a new value
                MakeDirty(); // Dirty the object since you did a change

                if (!String.IsNullOrEmpty(Name)) // If a name is given 
                    RaisePropertyChanged(Name); // Raise the property change

                return true;
            }

            return false;
        }

        /// <summary>
        /// Function to raise the property changed event.
        /// This is protected, so that the inherited classes can allways run this
        /// </summary>
        /// <param name="property">Name of the property that has changes</param>
        protected void RaisePropertyChanged(String property)
        {
            // The trick here is to copy the handle first so it is thread safe
            PropertyChangedEventHandler handler = PropertyChanged;

            // Check if someone has attached to the event
            if (handler != null)
                // Fire the event
                handler(this, new PropertyChangedEventArgs(property));
        }

        private bool isCopy;

        /// <summary>
        /// Flag to indicate whether this object is a copy or not
        /// </summary>
        [XmlIgnore]
        public bool IsCopy
        {
            get { return isCopy; }
            set { isCopy = value; }
        }

        // Dirty event
        public event EventHandler Dirty;

        // Private dirty flag
        private Boolean isDirty;

        /// <summary>
        /// This flag indicates that the object is changed and someone has to save it.
        /// The IsDirty flag will be passed down to the owner of the object until the owner is
        /// the actual object. This is the action of the editing state. You can for example easily cancel
        /// all changes of main object by calling <c>MainObject.CancelEdit()</c>
        /// </summary>
        [XmlIgnore]
        public virtual bool IsDirty
        {
            get
            {
                return isDirty;
            }
            protected set
            {
                isDirty = value;
                if (!isEditing && isDirty)
                    if (Owner != null)
                        Owner.MakeDirty();
            }
        }

        /// <summary>
        /// Force the object to be dirty
        /// This function will pass the flag up the chain of objects in the Owner for saving
        /// this can easily be used when you need to dirty a list or something
        /// Ownership must be passed down to store the object!
        /// </summary>
        public virtual void MakeDirty()
        {
            IsDirty = true;
            if (Dirty != null)
                Dirty(this, new EventArgs());
        }

        /// <summary>
        /// Force the object to not be dirty
        /// </summary>
        public virtual void MakeClean()
        {
            IsDirty = false;
        }

        // Internal variable to keep track of dirty
        bool wasDirty;

        /// <summary>
        /// Holds the dirty state the object had when the edit was started, so that
        /// CancelEdit can restore it
        /// </summary>
        [XmlIgnore]
        public bool WasDirty
        {
            get { return wasDirty; }
            protected set { wasDirty = value; }
        }

        // Internal variable to keep track of if we are editing a class
        bool isEditing;

        /// <summary>
        /// Flag to indicate whether this object is being edited or not
        /// </summary>
        [XmlIgnore]
        public virtual bool IsEditing
        {
            get { return isEditing; }
            protected set { isEditing = value; }
        }

        // Internal variable to keep track of the owner
        ITrackState owner;

        /// <summary>
        /// If we have an owner then the owner should be passed a dirtyflag onced it is made dirty
        /// </summary>
        [XmlIgnore]
        public ITrackState Owner
        {
            get { return owner; }
            protected set { owner = value; }
        }

        /// <summary>
        /// Sets the owner of the object. This is normally done inside the add function of a list or
        /// what ever you are using.
        /// </summary>
        /// <param name="Owner">The new owner of the object</param>
        /// <returns>The object itself, so it can be used instantly</returns>
        public virtual ITrackState SetOwner(ITrackState Owner)
        {
            owner = Owner;
            isDirty = false;

            // This is so we can do: x = new Object().SetOwner(Owner) etc
            return this;
        }

        /// <summary>
        /// Starts the routine to make sure edited objects are automatically
        /// canceled or accepted (at least that way the list will not be invalid
        /// </summary>
        public virtual void BeginEdit()
        {
            // Skip if we are already inside an edit session
            if (IsEditing)
                return;

            // Go into edit mode
            IsEditing = true;
            // Remember whether the object was dirty
            WasDirty = IsDirty;

            // Make a copy of the object
            copy = (T)ObjectHelper.ShallowCopy(this, null);
            copy.IsDirty = WasDirty;
        }

        /// <summary>
        /// Routine to handle the cancellation of an edit
        /// </summary>
        public virtual void CancelEdit()
        {
            // If we are not in an edit there is no need to cancel
            if (!IsEditing)
                return;

            // We do the reverse on the editing class and the copy
            ObjectHelper.ShallowCopy(copy, this);

            IsEditing = false;
            IsDirty = WasDirty; // Clean up the object if not dirty before
        }

        /// <summary>
        /// This function ends an edit. If the object is dirty it will dirty the owner
        /// </summary>
        public virtual void EndEdit()
        {
            // If we are not in an edit there is no need to end it
            if (!IsEditing) return;

            // If we have any change to break the rules, throw a validation exception
            if (!IsValid) throw new Exception("Business Object is not valid");

            IsEditing = false;
            if (isDirty)
            {
                MakeDirty();
                if (Owner != null) Owner.MakeDirty();
            }
        }
        #region Business Rule Handling

        /// <summary>
        /// Sets a business rule in the list
        /// </summary>
        /// <param name="Name">Name of the Rule</param>
        /// <param name="Property">Property that is effected</param>
        /// <param name="Passed">If the rule when through validation</param>
        public virtual void SetRule(String Name, String Property, bool Passed)
        {
            AppBrokenRule rule = null; // The rule to delete if pass is achived
            // Well, first we try and find the rule on the object
            foreach (AppBrokenRule abr in BrokenRules)
            {
                if (abr.Name == Name)
                {
                    if (!Passed) // If we found it and we are broken allready exit
                        return;
                    else
                        rule = abr; // If we passed the rule, remember that we have to delete it if possible
                }
            }

            // Well if we are broken we must add the rule
            if (!Passed)
                BrokenRules.Add(new AppBrokenRule(Name, Property));
            else if (rule != null) // If we found the rule and there was a pass, remove it from the list
                BrokenRules.Remove(rule);
        }

        /// <summary>
        /// Tests if a property is broken or not
        /// </summary>
        /// <returns>Returns false if there are broken rules for the property</returns>
        public bool RulesValidFor(String Property)
        {
            // Well first find all the rules for this property and run them through
            foreach (AppBrokenRule abr in BrokenRules)
                if (abr.Property == Property) // But only do it if the property is correct
                    return false;

            return true; // If we pass, this is a valid property for continue
        }

        /// <summary>
        /// Gets all the errors on a specific property. This can be used to show all errors on a specific
        /// property which can be used to validate and inform the user about all problems he has
        /// </summary>
        /// <param name="Property">The property you wish to get erros on</param>
        /// <returns></returns>
        public List<AppBrokenRule> RulesBrokenFor(String Property)
        {
            List<AppBrokenRule> Rules = new List<AppBrokenRule>();

            // Well first find all the rules for this property and run them through
            foreach (AppBrokenRule abr in BrokenRules)
                if (abr.Property == Property) // But only do it if the property is correct
                    Rules.Add(abr);

            return Rules;
        }
        #endregion
        #region Custom Property Set

        /// <summary>
        /// Function to set property value ny string
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Value"></param>
        public void SetProperty(string Name, string Value)
        {
            // Try to find the property of the object
            PropertyInfo pi = this.GetType().GetProperty(Name);

            if (pi == null)
                return;

            MethodInfo getMethod = pi.GetGetMethod();
            MethodInfo setMethod = pi.GetSetMethod();
            if (setMethod == null)
                return;

            // Convert the value
            setMethod.Invoke(this, new object[] { convertValue(Value, getMethod.ReturnType) });
        }

        /// <summary>
        /// Converts a value to the correct type
        /// </summary>
        /// <param name="Value">Value that has to be converted</param>
        /// <param name="ToType">Type that should be converted to</param>
        private object convertValue(string Value, Type ToType)
        {
            if (ToType.IsEnum)
                return Enum.Parse(ToType, Value);

            return Convert.ChangeType(Value, ToType, System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion
        #region Convenience functions

        /// <summary>
        /// Executes the GetClone function and casts to original type, only works with > .Net 2.0
        /// </summary>
        public T Clone() { return (T)GetClone(); }

        #endregion
        #region Code Specific

        /// <summary>
        /// Handles errors provider requests
        /// </summary>
        /// <param name="Property">Name of the property that validates</param>
        /// <param name="ErrorProvider">The error provider to do the request</param>
        /// <param name="Control">The control that needs validation</param>
        public Boolean HandleError(string Property, ErrorProvider ErrorProvider, Control Control)
        {
            List<AppBrokenRule> Broken = RulesBrokenFor(Property);

            if (Broken.Count == 0)
            {
                ErrorProvider.SetError(Control, "");
                return false;
            }

            // Create a string for error
            String[] errors = new String[Broken.Count];

            // Read all errors
            for (int x = 0; x < Broken.Count; x++)
                errors[x] = Broken[x].Name;

            // Set the error displaying
            ErrorProvider.SetIconAlignment(Control, ErrorIconAlignment.MiddleLeft);
            ErrorProvider.SetError(Control, String.Join("\n", errors));
            return true;
        }
        #endregion
        #region Static Creator, for use with Activator etc
        public static T Create(string ClassName)
        {
            return (T)System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(ClassName);
        }
        #endregion
        #region Common Methods

        /// <summary>
        /// Gets an Ancestor of the Child (bubbles up the owner chain)
        /// </summary>
        /// <param name="Child">The child to start the Ancestor search from</param>
        /// <returns>The Ancestor found, or null of no Ancestor can be found</returns>
        public static T GetAncestor(ITrackState Child)
        {
            ITrackState Current = Child; // Save a stack pointer only

            while (Current != null)
            {
                // Well, this one is easy, the type is correct, so we just return it!
                if (Current is T)
                    return (T)Current;

                // Go up the chain
                Current = Current.Owner;
            }

            return default(T); // Found no ancestor
        }
        #endregion
    }
}
