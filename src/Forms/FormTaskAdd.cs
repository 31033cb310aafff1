/*
 * Dialog that shows the visible configuration groups as a tree, with their wizards and tasks as
 * leaves, and on OK hands back the chosen leaf's object in SelectedTask. Only wizard and task
 * nodes carry a Tag, so only they enable OK.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using Mitano.Model;
using Mitano.ViewModel;

namespace Mitano.Forms
{
    public partial class FormTaskAdd : Form
    {
        public FormTaskAdd()
        {
            InitializeComponent();
            populateTree();
        }

        void populateTree()
        {
            treeView1.Nodes.Clear();
            foreach (ConfigGroup g in App.Config.ConfigGroups)
            {
                // A hidden group is skipped together with everything under it.
                if (!g.Visible)
                    continue;
                addNodes(treeView1.Nodes, g);
            }
            treeView1.ExpandAll();
        }

        void addNodes(TreeNodeCollection parent, ConfigGroup group)
        {
            // Groups are added first, then wizards, then tasks. Image indexes 0, 1 and 2 pick the
            // folder, magic wand and new-file images from the image list, and group nodes get no
            // Tag.
            TreeNode newNode = parent.Add(group.Name);
            newNode.ImageIndex = newNode.SelectedImageIndex = 0;
            foreach (ConfigGroup child in group.ConfigGroups)
            {
                if(!child.Visible)
                    continue;
                addNodes(newNode.Nodes, child);
            }
            foreach (ConfigWizard w in group.ConfigWizards)
            {
                if (!w.Visible)
                    continue;
                TreeNode node = newNode.Nodes.Add(w.Name);
                node.ImageIndex = node.SelectedImageIndex = 1;
                node.Tag = w;
            }
            foreach (ConfigTask t in group.ConfigTasks)
            {
                if (!t.Visible)
                    continue;
                TreeNode node = newNode.Nodes.Add(t.Name);
                node.ImageIndex = node.SelectedImageIndex = 2;
                node.Tag = t;
            }
        }

        private void FormTaskAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            // For an OK result, the selected node's Tag, a ConfigWizard or ConfigTask, becomes
            // SelectedTask.
            SelectedTask = treeView1.SelectedNode.Tag;
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group nodes have a null Tag, so selecting one disables OK.
            ok.Enabled = (e.Node.Tag != null);
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double-click on a wizard or task node acts as an OK click.
            if (ok.Enabled)
                ok.PerformClick();
        }
    }
}
