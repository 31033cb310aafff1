/*
 * Declares the event delegate shapes for projects and a contract for objects that expose a
 * Parameters list.
 */
using System;
using System.Xml.Serialization;
using System.Management;
using System.Windows.Forms;

using Mitano.Common;

namespace Mitano.Model
{
    public delegate void ProjectEventHandler(object sender, EventArgs e);
    public delegate void ProjectSaveEventHandler(object sender, ProjectSaveEventArgs e);

    public interface IHasParameters
    {
        AppList<Parameter> Parameters { get; }
    }
}
