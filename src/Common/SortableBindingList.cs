using System;
using System.ComponentModel;

namespace Mitano.Common
{
    /// <summary>
    /// A list that a grid sorts by column. Its columns are the properties of the items it holds,
    /// so a list of an abstract type shows the properties of its items' own type.
    /// </summary>
    public class SortableBindingList<T> : AppList<T>, ITypedList
    {
        public new PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (Count > 0 && this[0] != null)
                return TypeDescriptor.GetProperties(this[0]);
            return TypeDescriptor.GetProperties(typeof(T));
        }

        public new string GetListName(PropertyDescriptor[] listAccessors)
        {
            return typeof(T).Name;
        }
    }
}
