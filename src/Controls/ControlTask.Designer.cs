namespace Mitano.Controls
{
    partial class ControlTask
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlTask));
            this.taskNamePanel = new System.Windows.Forms.Panel();
            this.taskToolPanel = new System.Windows.Forms.Panel();
            this.taskStrip = new System.Windows.Forms.ToolStrip();
            this.taskStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.taskStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.taskName = new System.Windows.Forms.TextBox();
            this.taskLabel1 = new System.Windows.Forms.Label();
            this.taskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taskNamePanel.SuspendLayout();
            this.taskToolPanel.SuspendLayout();
            this.taskStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // taskNamePanel
            // 
            this.taskNamePanel.AutoSize = true;
            this.taskNamePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.taskNamePanel.Controls.Add(this.taskToolPanel);
            this.taskNamePanel.Controls.Add(this.taskName);
            this.taskNamePanel.Controls.Add(this.taskLabel1);
            this.taskNamePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.taskNamePanel.Location = new System.Drawing.Point(0, 0);
            this.taskNamePanel.Name = "taskNamePanel";
            this.taskNamePanel.Size = new System.Drawing.Size(509, 27);
            this.taskNamePanel.TabIndex = 0;
            // 
            // taskToolPanel
            // 
            this.taskToolPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.taskToolPanel.Controls.Add(this.taskStrip);
            this.taskToolPanel.Location = new System.Drawing.Point(449, 1);
            this.taskToolPanel.Name = "taskToolPanel";
            this.taskToolPanel.Size = new System.Drawing.Size(50, 23);
            this.taskToolPanel.TabIndex = 3;
            // 
            // taskStrip
            // 
            this.taskStrip.AutoSize = false;
            this.taskStrip.BackColor = System.Drawing.Color.Transparent;
            this.taskStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.taskStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.taskStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.taskStripButton1,
            this.taskStripButton2});
            this.taskStrip.Location = new System.Drawing.Point(0, 0);
            this.taskStrip.Name = "taskStrip";
            this.taskStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.taskStrip.Size = new System.Drawing.Size(50, 23);
            this.taskStrip.TabIndex = 3;
            this.taskStrip.Text = "toolStrip1";
            // 
            // taskStripButton1
            // 
            this.taskStripButton1.CheckOnClick = true;
            this.taskStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.taskStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("taskStripButton1.Image")));
            this.taskStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.taskStripButton1.Name = "taskStripButton1";
            this.taskStripButton1.Size = new System.Drawing.Size(23, 20);
            this.taskStripButton1.Text = "Task enabled for &Windows";
            this.taskStripButton1.Click += new System.EventHandler(this.taskStripButton1_Click);
            // 
            // taskStripButton2
            // 
            this.taskStripButton2.CheckOnClick = true;
            this.taskStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.taskStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("taskStripButton2.Image")));
            this.taskStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.taskStripButton2.Name = "taskStripButton2";
            this.taskStripButton2.Size = new System.Drawing.Size(23, 20);
            this.taskStripButton2.Text = "toolStripButton2";
            this.taskStripButton2.Click += new System.EventHandler(this.taskStripButton2_Click);
            // 
            // taskName
            // 
            this.taskName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.taskName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taskBindingSource, "Name", true));
            this.taskName.Location = new System.Drawing.Point(125, 3);
            this.taskName.Name = "taskName";
            this.taskName.Size = new System.Drawing.Size(318, 20);
            this.taskName.TabIndex = 1;
            // 
            // taskLabel1
            // 
            this.taskLabel1.AutoSize = true;
            this.taskLabel1.Location = new System.Drawing.Point(3, 6);
            this.taskLabel1.Name = "taskLabel1";
            this.taskLabel1.Size = new System.Drawing.Size(38, 13);
            this.taskLabel1.TabIndex = 0;
            this.taskLabel1.Text = "Name:";
            // 
            // taskBindingSource
            // 
            this.taskBindingSource.DataSource = typeof(Mitano.Model.Task);
            // 
            // ControlTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.taskNamePanel);
            this.Name = "ControlTask";
            this.Size = new System.Drawing.Size(509, 227);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlTask_KeyDown);
            this.taskNamePanel.ResumeLayout(false);
            this.taskNamePanel.PerformLayout();
            this.taskToolPanel.ResumeLayout(false);
            this.taskStrip.ResumeLayout(false);
            this.taskStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel taskNamePanel;
        private System.Windows.Forms.TextBox taskName;
        private System.Windows.Forms.Label taskLabel1;
        private System.Windows.Forms.BindingSource taskBindingSource;
        private System.Windows.Forms.Panel taskToolPanel;
        private System.Windows.Forms.ToolStrip taskStrip;
        private System.Windows.Forms.ToolStripButton taskStripButton1;
        private System.Windows.Forms.ToolStripButton taskStripButton2;
    }
}
