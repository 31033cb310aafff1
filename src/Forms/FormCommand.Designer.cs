namespace Mitano.Forms
{
	partial class FormCommand
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.close = new System.Windows.Forms.Button();
			this.copy = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.viewAppForm1 = new Mitano.ViewModel.ViewAppForm();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.viewAppForm1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.close);
			this.panel1.Controls.Add(this.copy);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 139);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(449, 42);
			this.panel1.TabIndex = 0;
			// 
			// close
			// 
			this.close.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.close.Location = new System.Drawing.Point(236, 7);
			this.close.Name = "close";
			this.close.Size = new System.Drawing.Size(75, 23);
			this.close.TabIndex = 1;
			this.close.Text = "Close";
			this.close.UseVisualStyleBackColor = true;
			// 
			// copy
			// 
			this.copy.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.copy.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.copy.Location = new System.Drawing.Point(109, 7);
			this.copy.Name = "copy";
			this.copy.Size = new System.Drawing.Size(103, 23);
			this.copy.TabIndex = 0;
			this.copy.Text = "&Copy to clipboard";
			this.copy.UseVisualStyleBackColor = true;
			this.copy.Click += new System.EventHandler(this.copy_Click);
			// 
			// textBox1
			// 
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox1.Location = new System.Drawing.Point(12, 12);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(425, 59);
			this.textBox1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 74);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(302, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "The above command will run the current project in batch mode";
			// 
			// viewAppForm1
			// 
			this.viewAppForm1.ContainerControl = this;
			this.viewAppForm1.Form = null;
			// 
			// FormCommand
			// 
			this.AcceptButton = this.copy;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.close;
			this.ClientSize = new System.Drawing.Size(449, 181);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.panel1);
			this.Name = "FormCommand";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Command Line";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.viewAppForm1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button copy;
		private System.Windows.Forms.Button close;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private ViewModel.ViewAppForm viewAppForm1;
	}
}
