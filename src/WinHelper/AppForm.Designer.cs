namespace Mitano.WinHelper
{
    partial class AppForm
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.runMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resumeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.commandLineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openLastMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToTrayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.addAddInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAddInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noAddInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addButton = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.removeButton = new System.Windows.Forms.ToolStripButton();
            this.moveUpButton = new System.Windows.Forms.ToolStripButton();
            this.moveDownButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.runButton = new System.Windows.Forms.ToolStripButton();
            this.pauseButton = new System.Windows.Forms.ToolStripButton();
            this.resumeButton = new System.Windows.Forms.ToolStripButton();
            this.stopButton = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refersToColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enabledColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openAddInDialog = new System.Windows.Forms.OpenFileDialog();
            this.viewAppForm1 = new Mitano.ViewModel.ViewAppForm();
            this.viewAppMRU1 = new Mitano.ViewModel.ViewAppMRU();
            this.versionChecker1 = new Mitano.ViewModel.VersionChecker();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAppForm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAppMRU1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.versionChecker1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.taskMenu,
            this.runMenu,
            this.optionsMenu,
            this.windowsMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(640, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenuItem,
            this.openMenuItem,
            this.saveMenuItem,
            this.saveAsMenuItem,
            this.recentSeparator,
            this.exitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Text = "&File";
            // 
            // newMenuItem
            // 
            this.newMenuItem.Name = "newMenuItem";
            this.newMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newMenuItem.Text = "&New";
            this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openMenuItem.Text = "&Open...";
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveMenuItem.Text = "&Save";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // saveAsMenuItem
            // 
            this.saveAsMenuItem.Name = "saveAsMenuItem";
            this.saveAsMenuItem.Text = "Save &As...";
            this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
            // 
            // recentSeparator
            // 
            this.recentSeparator.Name = "recentSeparator";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // taskMenu
            // 
            this.taskMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMenuItem,
            this.editMenuItem,
            this.removeMenuItem,
            this.moveUpMenuItem,
            this.moveDownMenuItem,
            this.enableMenuItem});
            this.taskMenu.Name = "taskMenu";
            this.taskMenu.Text = "&Task";
            // 
            // addMenuItem
            // 
            this.addMenuItem.Name = "addMenuItem";
            this.addMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.addMenuItem.Text = "&Add...";
            this.addMenuItem.Click += new System.EventHandler(this.addMenuItem_Click);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.editMenuItem.Text = "&Edit...";
            this.editMenuItem.Click += new System.EventHandler(this.editMenuItem_Click);
            // 
            // removeMenuItem
            // 
            this.removeMenuItem.Name = "removeMenuItem";
            this.removeMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.removeMenuItem.Text = "&Remove";
            this.removeMenuItem.Click += new System.EventHandler(this.removeMenuItem_Click);
            // 
            // moveUpMenuItem
            // 
            this.moveUpMenuItem.Name = "moveUpMenuItem";
            this.moveUpMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.moveUpMenuItem.Text = "Move &up";
            this.moveUpMenuItem.Click += new System.EventHandler(this.moveUpMenuItem_Click);
            // 
            // moveDownMenuItem
            // 
            this.moveDownMenuItem.Name = "moveDownMenuItem";
            this.moveDownMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.moveDownMenuItem.Text = "Move &down";
            this.moveDownMenuItem.Click += new System.EventHandler(this.moveDownMenuItem_Click);
            // 
            // enableMenuItem
            // 
            this.enableMenuItem.Name = "enableMenuItem";
            this.enableMenuItem.Text = "E&nable/disable";
            this.enableMenuItem.Click += new System.EventHandler(this.enableMenuItem_Click);
            // 
            // runMenu
            // 
            this.runMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runMenuItem,
            this.pauseMenuItem,
            this.resumeMenuItem,
            this.stopMenuItem,
            this.runSeparator,
            this.commandLineMenuItem});
            this.runMenu.Name = "runMenu";
            this.runMenu.Text = "&Run";
            // 
            // runMenuItem
            // 
            this.runMenuItem.Name = "runMenuItem";
            this.runMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.runMenuItem.Text = "&Run";
            this.runMenuItem.Click += new System.EventHandler(this.runMenuItem_Click);
            // 
            // pauseMenuItem
            // 
            this.pauseMenuItem.Name = "pauseMenuItem";
            this.pauseMenuItem.Text = "&Pause";
            this.pauseMenuItem.Click += new System.EventHandler(this.pauseMenuItem_Click);
            // 
            // resumeMenuItem
            // 
            this.resumeMenuItem.Name = "resumeMenuItem";
            this.resumeMenuItem.Text = "R&esume";
            this.resumeMenuItem.Click += new System.EventHandler(this.resumeMenuItem_Click);
            // 
            // stopMenuItem
            // 
            this.stopMenuItem.Name = "stopMenuItem";
            this.stopMenuItem.Text = "&Stop";
            this.stopMenuItem.Click += new System.EventHandler(this.stopMenuItem_Click);
            // 
            // runSeparator
            // 
            this.runSeparator.Name = "runSeparator";
            // 
            // commandLineMenuItem
            // 
            this.commandLineMenuItem.Name = "commandLineMenuItem";
            this.commandLineMenuItem.Text = "&Command line...";
            this.commandLineMenuItem.Click += new System.EventHandler(this.commandLineMenuItem_Click);
            // 
            // optionsMenu
            // 
            this.optionsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openLastMenuItem,
            this.minimizeToTrayMenuItem,
            this.optionsSeparator,
            this.addAddInMenuItem,
            this.removeAddInMenuItem});
            this.optionsMenu.Name = "optionsMenu";
            this.optionsMenu.Text = "&Options";
            // 
            // openLastMenuItem
            // 
            this.openLastMenuItem.CheckOnClick = true;
            this.openLastMenuItem.Name = "openLastMenuItem";
            this.openLastMenuItem.Text = "&Open last project";
            this.openLastMenuItem.Click += new System.EventHandler(this.openLastMenuItem_Click);
            // 
            // minimizeToTrayMenuItem
            // 
            this.minimizeToTrayMenuItem.CheckOnClick = true;
            this.minimizeToTrayMenuItem.Name = "minimizeToTrayMenuItem";
            this.minimizeToTrayMenuItem.Text = "&Minimize to tray";
            this.minimizeToTrayMenuItem.Click += new System.EventHandler(this.minimizeToTrayMenuItem_Click);
            // 
            // optionsSeparator
            // 
            this.optionsSeparator.Name = "optionsSeparator";
            // 
            // addAddInMenuItem
            // 
            this.addAddInMenuItem.Name = "addAddInMenuItem";
            this.addAddInMenuItem.Text = "&Add add-in...";
            this.addAddInMenuItem.Click += new System.EventHandler(this.addAddInMenuItem_Click);
            // 
            // removeAddInMenuItem
            // 
            this.removeAddInMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noAddInMenuItem});
            this.removeAddInMenuItem.Name = "removeAddInMenuItem";
            this.removeAddInMenuItem.Text = "&Remove add-in";
            this.removeAddInMenuItem.DropDownOpening += new System.EventHandler(this.removeAddInMenuItem_DropDownOpening);
            // 
            // noAddInMenuItem
            // 
            this.noAddInMenuItem.Enabled = false;
            this.noAddInMenuItem.Name = "noAddInMenuItem";
            this.noAddInMenuItem.Text = "(none)";
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllMenuItem,
            this.windowsSeparator});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Text = "&Windows";
            // 
            // showAllMenuItem
            // 
            this.showAllMenuItem.Name = "showAllMenuItem";
            this.showAllMenuItem.Text = "&Show all hidden windows";
            this.showAllMenuItem.Click += new System.EventHandler(this.showAllMenuItem_Click);
            // 
            // windowsSeparator
            // 
            this.windowsSeparator.Name = "windowsSeparator";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addButton,
            this.editButton,
            this.removeButton,
            this.moveUpButton,
            this.moveDownButton,
            this.toolSeparator,
            this.runButton,
            this.pauseButton,
            this.resumeButton,
            this.stopButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(640, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // addButton
            // 
            this.addButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addButton.Name = "addButton";
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.addMenuItem_Click);
            // 
            // editButton
            // 
            this.editButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editButton.Name = "editButton";
            this.editButton.Text = "Edit";
            this.editButton.Click += new System.EventHandler(this.editMenuItem_Click);
            // 
            // removeButton
            // 
            this.removeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.removeButton.Name = "removeButton";
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new System.EventHandler(this.removeMenuItem_Click);
            // 
            // moveUpButton
            // 
            this.moveUpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Text = "Up";
            this.moveUpButton.Click += new System.EventHandler(this.moveUpMenuItem_Click);
            // 
            // moveDownButton
            // 
            this.moveDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Text = "Down";
            this.moveDownButton.Click += new System.EventHandler(this.moveDownMenuItem_Click);
            // 
            // toolSeparator
            // 
            this.toolSeparator.Name = "toolSeparator";
            // 
            // runButton
            // 
            this.runButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.runButton.Name = "runButton";
            this.runButton.Text = "Run";
            this.runButton.Click += new System.EventHandler(this.runMenuItem_Click);
            // 
            // pauseButton
            // 
            this.pauseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Text = "Pause";
            this.pauseButton.Click += new System.EventHandler(this.pauseMenuItem_Click);
            // 
            // resumeButton
            // 
            this.resumeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.resumeButton.Name = "resumeButton";
            this.resumeButton.Text = "Resume";
            this.resumeButton.Click += new System.EventHandler(this.resumeMenuItem_Click);
            // 
            // stopButton
            // 
            this.stopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stopButton.Name = "stopButton";
            this.stopButton.Text = "Stop";
            this.stopButton.Click += new System.EventHandler(this.stopMenuItem_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberColumn,
            this.nameColumn,
            this.refersToColumn,
            this.statusColumn,
            this.enabledColumn});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 49);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(640, 331);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // numberColumn
            // 
            this.numberColumn.DataPropertyName = "Number";
            this.numberColumn.HeaderText = "#";
            this.numberColumn.Name = "numberColumn";
            this.numberColumn.ReadOnly = true;
            this.numberColumn.Width = 30;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "NameOrDefault";
            this.nameColumn.HeaderText = "Task";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // refersToColumn
            // 
            this.refersToColumn.DataPropertyName = "RefersTo";
            this.refersToColumn.HeaderText = "Refers to";
            this.refersToColumn.Name = "refersToColumn";
            this.refersToColumn.ReadOnly = true;
            this.refersToColumn.Width = 70;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "Status";
            this.statusColumn.HeaderText = "Status";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.ReadOnly = true;
            this.statusColumn.Width = 160;
            // 
            // enabledColumn
            // 
            this.enabledColumn.DataPropertyName = "Enabled";
            this.enabledColumn.HeaderText = "Enabled";
            this.enabledColumn.Name = "enabledColumn";
            this.enabledColumn.Width = 55;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "Tasks";
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.Filter = "Projects|*.xml|All files|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "Projects|*.xml|All files|*.*";
            // 
            // openAddInDialog
            // 
            this.openAddInDialog.DefaultExt = "xml";
            this.openAddInDialog.Filter = "Add-in definitions|*.xml|All files|*.*";
            this.openAddInDialog.Title = "Add add-in";
            // 
            // viewAppForm1
            // 
            this.viewAppForm1.ContainerControl = this;
            this.viewAppForm1.Form = null;
            // 
            // viewAppMRU1
            // 
            this.viewAppMRU1.ContainerControl = this;
            this.viewAppMRU1.Destination = this.recentSeparator;
            this.viewAppMRU1.Form = null;
            this.viewAppMRU1.OpenFileDialog = this.openFileDialog1;
            this.viewAppMRU1.RecentFilesMax = 9;
            this.viewAppMRU1.SaveFileDialog = this.saveFileDialog1;
            this.viewAppMRU1.RecentFileSelected += new Mitano.ViewModel.RecentFileEventHandler(this.viewAppMRU1_RecentFileSelected);
            // 
            // versionChecker1
            // 
            this.versionChecker1.ContainerControl = this;
            this.versionChecker1.Form = null;
            this.versionChecker1.AppNewVersionAvailable += new Mitano.ViewModel.NewVersionEventHandler(this.versionChecker1_AppNewVersionAvailable);
            // 
            // AppForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 380);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "AppForm";
            this.Text = "Tasks";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AppForm_FormClosed);
            this.Shown += new System.EventHandler(this.AppForm_Shown);
            this.Resize += new System.EventHandler(this.AppForm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAppForm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAppMRU1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.versionChecker1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem newMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;
        private System.Windows.Forms.ToolStripSeparator recentSeparator;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taskMenu;
        private System.Windows.Forms.ToolStripMenuItem addMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveUpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runMenu;
        private System.Windows.Forms.ToolStripMenuItem runMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resumeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopMenuItem;
        private System.Windows.Forms.ToolStripSeparator runSeparator;
        private System.Windows.Forms.ToolStripMenuItem commandLineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenu;
        private System.Windows.Forms.ToolStripMenuItem openLastMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizeToTrayMenuItem;
        private System.Windows.Forms.ToolStripSeparator optionsSeparator;
        private System.Windows.Forms.ToolStripMenuItem addAddInMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAddInMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noAddInMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem showAllMenuItem;
        private System.Windows.Forms.ToolStripSeparator windowsSeparator;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton addButton;
        private System.Windows.Forms.ToolStripButton editButton;
        private System.Windows.Forms.ToolStripButton removeButton;
        private System.Windows.Forms.ToolStripButton moveUpButton;
        private System.Windows.Forms.ToolStripButton moveDownButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator;
        private System.Windows.Forms.ToolStripButton runButton;
        private System.Windows.Forms.ToolStripButton pauseButton;
        private System.Windows.Forms.ToolStripButton resumeButton;
        private System.Windows.Forms.ToolStripButton stopButton;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn refersToColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enabledColumn;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openAddInDialog;
        private Mitano.ViewModel.ViewAppForm viewAppForm1;
        private Mitano.ViewModel.ViewAppMRU viewAppMRU1;
        private Mitano.ViewModel.VersionChecker versionChecker1;
    }
}
