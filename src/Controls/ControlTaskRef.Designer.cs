namespace Mitano.Controls
{
    partial class ControlTaskRef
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.taskRefBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.refComboBox1 = new System.Windows.Forms.ComboBox();
            this.refLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.taskRefBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskRefBindingSource
            // 
            this.taskRefBindingSource.DataSource = typeof(Mitano.Model.TaskRef);
            // 
            // refComboBox1
            // 
            this.refComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.refComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.taskRefBindingSource, "Ref", true));
            this.refComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refComboBox1.FormattingEnabled = true;
            this.refComboBox1.Location = new System.Drawing.Point(125, 3);
            this.refComboBox1.Name = "refComboBox1";
            this.refComboBox1.Size = new System.Drawing.Size(249, 21);
            this.refComboBox1.TabIndex = 1;
            // 
            // refLabel
            // 
            this.refLabel.AutoSize = true;
            this.refLabel.Location = new System.Drawing.Point(3, 6);
            this.refLabel.Name = "refLabel";
            this.refLabel.Size = new System.Drawing.Size(116, 13);
            this.refLabel.TabIndex = 0;
            this.refLabel.Text = "Using results from task:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.refLabel);
            this.panel2.Controls.Add(this.refComboBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(383, 28);
            this.panel2.TabIndex = 1;
            // 
            // ControlTaskRef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Name = "ControlTaskRef";
            this.Size = new System.Drawing.Size(383, 224);
            this.Controls.SetChildIndex(this.panel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.taskRefBindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource taskRefBindingSource;
        private System.Windows.Forms.ComboBox refComboBox1;
        private System.Windows.Forms.Label refLabel;
        private System.Windows.Forms.Panel panel2;
    }
}
