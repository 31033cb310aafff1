/*
 * Wraps a reference to a Control for the designer and displays it by name, by type name, or as
 * "(none)". The converter lets the designer serialize it as a call to the parameterless
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Drawing.Design;

namespace Mitano.ViewModel
{
    [ToolboxItem(false)]
    [TypeConverter(typeof(ControlRefConverter))]
    [DesignTimeVisible(false)]
    public class ViewAppControl
    {
        public Control Control { get; set; }

        public override string ToString()
        {
            if (Control == null) return "(none)";
            if (String.IsNullOrEmpty(Control.Name)) return Control.GetType().ToString();
            return Control.Name;
        }
    }

    public class ControlRefConverter : TypeConverter
    {
        public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor)) return true;
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
            {
                // With isComplete false, the designer writes "new ViewAppControl()" and then sets
                // the properties separately, including Control.
                return new InstanceDescriptor(typeof(ViewAppControl).GetConstructor(Type.EmptyTypes), null, false);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

    }
}
