/*
 * Base for designer-placed view components: when sited in a designer host it records the host's
 * root container control. EndInit, the ISupportInitialize step that follows initialization, casts
 * that container to Form and calls Ready, where derived classes hook form events. Form is null
 * when the root container is not a Form.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Xml.Serialization;

using Mitano.Common;
using Mitano.Model;

namespace Mitano.ViewModel {
	public abstract class ViewBase : Component, ISupportInitialize {
		[EditorBrowsable (EditorBrowsableState.Never)]
		[Browsable (false)]
		public ContainerControl ContainerControl { get; set; }

		[EditorBrowsable (EditorBrowsableState.Never)]
		[Browsable (false)]
		public Form Form { get; set; }

		public override ISite Site {
			get {
				return base.Site;
			}
			set {
				base.Site = value;
				if (value != null) {
					IDesignerHost host = value.GetService (typeof(IDesignerHost)) as IDesignerHost;
					if (host != null) {
						IComponent rootComponent = host.RootComponent;
						if (rootComponent is ContainerControl) {
							ContainerControl = (ContainerControl)rootComponent;
						}
					}
				}
			}
		}

		public void BeginInit ()
		{
		}

		public void EndInit ()
		{
			this.Form = this.ContainerControl as Form;
			this.Ready ();
		}

		public virtual void Ready ()
		{
		}
	}
}
