/*
 * Takes over the referenced task's results and shows them. In batch mode each result is printed to
 * the console as space-separated name=value pairs of its public properties; otherwise the results
 * appear in a dialog. A missing reference throws, and so does closing the dialog without OK unless
 * this is the project's last task.
 */
using System;
using System.Windows.Forms;
using Mitano.Controls;
using Mitano.Forms;
using System.Reflection;

namespace Mitano.Model
{
    public class TaskShowResults : TaskRef
    {
        public override Type ResultType { get { return typeof(Result); } }
        public override Control GetControl()
        {
            return new ControlTaskShowResults();
        }

        public override int Run(Project Project)
        {
            Task task = Project.GetTask(Ref);
            if (task == null) throw new Exception(string.Format("Task {0} could not find referenced task '{1}'", Number, Ref));
            Results = task.Results;
            if (Project.Mode == RunMode.Batch)
            {
                showResults();
            }
            else
            if (new FormResults().ShowDialog(task) != DialogResult.OK && Project.Tasks.IndexOf(this) != Project.Tasks.Count - 1)
            {
                throw new Exception("User cancelled");
            }
            return -1;
        }
        private void showResults()
        {
            foreach (Result r in Results)
            {
                foreach (PropertyInfo pi in r.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    object value = pi.GetValue(r, null);
                    // A null value prints as null; Filename with value C:\my file.txt prints
                    // Filename="C:\my file.txt".
                    Console.Write("{0}={1}", pi.Name, value == null ? "null" : quotify(value.ToString()));
                    Console.Write(" ");
                }
                Console.WriteLine();
            }
        }

        private string quotify(string s)
        {
            // Only values with a space are quoted, so ab stays ab.
            return s.IndexOf(' ') > -1 ? '"' + s + '"' : s;
        }
    }
}
