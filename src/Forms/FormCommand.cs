/*
 * Shows a project's command line in a modal dialog and copies the box's current text to the
 * clipboard when the copy button is clicked.
 */
using System;
using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Forms
{
	public partial class FormCommand: Form
	{
		public FormCommand()
		{
			InitializeComponent();
		}

		private void copy_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(textBox1.Text, TextDataFormat.Text);
		}

		public DialogResult ShowDialog(Project Project)
		{
			textBox1.Text = Project.GetCommandLine();
			return ShowDialog();
		}

	}
}
