namespace Mitano.Controls
{
    partial class ControlTaskProjectOptions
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
            this.taskProjectOptionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNumber1 = new Mitano.TextBoxNumber();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxNumber2 = new Mitano.TextBoxNumber();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxNumber3 = new Mitano.TextBoxNumber();
            ((System.ComponentModel.ISupportInitialize)(this.taskProjectOptionsBindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskProjectOptionsBindingSource
            // 
            this.taskProjectOptionsBindingSource.DataSource = typeof(Mitano.Model.TaskProjectOptions);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBoxNumber3);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.textBoxNumber2);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Controls.Add(this.textBoxNumber1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(509, 112);
            this.panel3.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Failsafe (runs a task):";
            // 
            // textBoxNumber1
            // 
            this.textBoxNumber1.Constraints.Min = 1;
            this.textBoxNumber1.Constraints.Optional = false;
            this.textBoxNumber1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.taskProjectOptionsBindingSource, "Failsafe", true));
            this.textBoxNumber1.Location = new System.Drawing.Point(125, 6);
            this.textBoxNumber1.Name = "textBoxNumber1";
            this.textBoxNumber1.Size = new System.Drawing.Size(60, 20);
            this.textBoxNumber1.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.taskProjectOptionsBindingSource, "FailQuietly", true));
            this.checkBox1.Location = new System.Drawing.Point(6, 34);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Fail quietly?";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Idle check (minutes):";
            // 
            // textBoxNumber2
            // 
            this.textBoxNumber2.Constraints.Min = 1;
            this.textBoxNumber2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.taskProjectOptionsBindingSource, "IdleCheck", true));
            this.textBoxNumber2.Location = new System.Drawing.Point(125, 59);
            this.textBoxNumber2.Name = "textBoxNumber2";
            this.textBoxNumber2.Size = new System.Drawing.Size(60, 20);
            this.textBoxNumber2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Idle wait (minutes):";
            // 
            // textBoxNumber3
            // 
            this.textBoxNumber3.Constraints.Min = 1;
            this.textBoxNumber3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.taskProjectOptionsBindingSource, "IdleWait", true));
            this.textBoxNumber3.Location = new System.Drawing.Point(125, 85);
            this.textBoxNumber3.Name = "textBoxNumber3";
            this.textBoxNumber3.Size = new System.Drawing.Size(60, 20);
            this.textBoxNumber3.TabIndex = 6;
            // 
            // ControlTaskProjectOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "ControlTaskProjectOptions";
            this.Controls.SetChildIndex(this.panel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.taskProjectOptionsBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource taskProjectOptionsBindingSource;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private Mitano.TextBoxNumber textBoxNumber1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        private Mitano.TextBoxNumber textBoxNumber2;
        private System.Windows.Forms.Label label3;
        private Mitano.TextBoxNumber textBoxNumber3;
    }
}
