using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace Mitano.Common
{
	/// <summary>
	/// Заворачиватель объетка в другой объект, который будет красиво рендериться в PropertyGrid
	/// </summary>
	public class ExpandableObject
	{
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Object Item { get; set; }
		public List<ExpandableObject> Children { get; set; }

		public ExpandableObject(Object Item)
		{
			this.Item = Item;
		}

		public ExpandableObject AddChild(Object Child)
		{
			if (Children == null) Children = new List<ExpandableObject>();
			ExpandableObject e = new ExpandableObject(Child);
			Children.Add(e);
			return e;
		}
	}
}
