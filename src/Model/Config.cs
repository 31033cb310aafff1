/*
 * Holds the configuration tree of add-ins, nested groups (with tasks and wizards) and conditions,
 * and answers lookups over it by walking groups recursively. It finds a task's display name from
 * its runtime class, the reflected Type of every configured class, and the groups and items that
 * belong to one add-in. AddAddIn reads an add-in file, tags its contents with the add-in's name
 * and merges them by Name into this tree, and RemoveAddIn takes them out again. ApplyUpdates
 * merges a newer companion file into the tree and saves it. Edit calls go to the three lists: they
 * are opened after the base and closed before it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mitano.Common;
using Mitano.ViewModel;
namespace Mitano.Model
{
    //*****************************************************************************************
    [XmlRoot("RalneLor.Config")]
    public class Config : Mitano.Common.AppBase<Config>
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public Double Version { get; set; }

        public AppList<ConfigAddIn> ConfigAddIns { get; set; }
        public AppList<ConfigGroup> ConfigGroups { get; set; }
        public AppList<ConfigCondition> ConfigConditions { get; set; }
        public LogManager Logging { get; set; }
        /// <summary>
        /// Path this config was loaded from. ApplyUpdates builds the update file's path from it and
        /// saves back to it.
        /// </summary>
        [XmlIgnore]
        public string Filename;

        /// <summary>
        /// The lists are created here, so a new Config can be iterated and merged into without null
        /// checks.
        /// </summary>
        public Config ()
        {
            ConfigAddIns = new AppList<ConfigAddIn>(this);
            ConfigGroups = new AppList<ConfigGroup>(this);
            ConfigConditions = new AppList<ConfigCondition>(this);
            Logging = new LogManager(this);
        }

        public override void BeginEdit()
        {
            base.BeginEdit();
            ConfigAddIns.BeginEdit();
            ConfigGroups.BeginEdit();
            ConfigConditions.BeginEdit();
        }

        public override void CancelEdit()
        {
            ConfigAddIns.CancelEdit();
            ConfigGroups.CancelEdit();
            ConfigConditions.CancelEdit();
            base.CancelEdit();
        }

        public override void EndEdit()
        {
            ConfigAddIns.EndEdit();
            ConfigGroups.EndEdit();
            ConfigConditions.EndEdit();
            base.EndEdit();
        }

        //===========================================================================================
        public string GetTaskName(Task Task)
        {
            // The namespace-qualified class name is what each ConfigTask.Class is compared
            // against. For example, a task of class N.CopyTask matches a ConfigTask whose Class is
            // "N.CopyTask".
            var taskClass = Task.GetType().ToString();

            foreach (ConfigGroup configGroup in ConfigGroups)
            {
                var c = findTask(configGroup, taskClass);
                if (c != null) return c.Name;
            }
            return "Undefined";
        }

        /// <summary>
        /// Searches depth-first, and a match among a group's own tasks wins over any in its
        /// subgroups. Tasks inside wizards are not searched.
        /// </summary>
        ConfigTask findTask(ConfigGroup group, string taskClass)
        {
            foreach (ConfigTask configTask in group.ConfigTasks)
            {
                if (configTask.Class == taskClass)
                    return configTask;
            }

            foreach (ConfigGroup configGroup in group.ConfigGroups)
            {
                var c = findTask(configGroup, taskClass);
                if (c != null) return c;
            }
            return null;
        }

        //===========================================================================================
        // Returns an array of the classes of every configured task and condition
        [XmlIgnore]
        public  Type[] Types
        {
            get
            {
                // The array is built on the first read and reused until AddAddIn or RemoveAddIn
                // sets the field to null.
                if (types == null) getTypes();
                return types;
            }
        }

        Type[] types;

        void getTypes()
        {
            var types = new List<Type>();

            foreach (ConfigGroup configGroup in ConfigGroups) addTypes(types, configGroup);

            // A class whose assembly or type can't be found is left out. A duplicate keeps its
            // first position.
            foreach (ConfigCondition configCondition in ConfigConditions)
            {
                var type = GetClassType(configCondition);
                if (type != null)
                    if (types.IndexOf(type) < 0) types.Add(type);
            }
            this.types = types.ToArray();
        }

        /// <summary>
        /// Collects the group's tasks, then its wizards' tasks, then recurses into subgroups. The
        /// IndexOf check keeps each Type once.
        /// </summary>
        void addTypes(List<Type> types, ConfigGroup group)
        {
            foreach (ConfigTask configTask in group.ConfigTasks)
            {
                var type = GetClassType(configTask);
                if (type != null)
                    if (types.IndexOf(type) < 0) types.Add(type);
            }

            foreach (ConfigWizard configWizard in group.ConfigWizards)
            {
                foreach (ConfigTask configTask in configWizard.ConfigTasks)
                {
                    var type = GetClassType(configTask);
                    if (type != null)
                        if (types.IndexOf(type) < 0) types.Add(type);
                }
            }

            foreach (ConfigGroup configGroup in group.ConfigGroups) addTypes(types, configGroup);
        }

        //===========================================================================================
        public Type GetClassType(ConfigClass ConfigClass)
        {
            // Assembly.GetType returns null for an unknown name, so null here means either the
            // add-in isn't registered or it lacks the class.
            var a = AssemblyFor(ConfigClass);
            if (a != null) return a.GetType(ConfigClass.Class);
            return null;
        }

        public System.Reflection.Assembly AssemblyFor(ConfigClass ConfigClass)
        {
            // A class with no add-in comes from the running assembly. Otherwise the first add-in
            // with a matching Name supplies it.
            if (String.IsNullOrEmpty(ConfigClass.AddIn)) return System.Reflection.Assembly.GetExecutingAssembly();
            foreach (ConfigAddIn configAddIn in ConfigAddIns)
            {
                if (configAddIn.Name == ConfigClass.AddIn) return configAddIn.Assembly;
            }
            return null;
        }

        //===========================================================================================
        public List<ConfigGroup> AddInGroups(string AddInName)
        {
            var result = new List<ConfigGroup>();
            foreach(ConfigGroup configGroup in ConfigGroups)
            {
                addGroups(result, configGroup, AddInName);
            }
            return result;
        }

        /// <summary>
        /// Subgroups are added before their parent, giving a post-order list that RemoveAddIn
        /// relies on.
        /// </summary>
        void addGroups(List<ConfigGroup> groups, ConfigGroup group, string name)
        {
            foreach (ConfigGroup configGroup in group.ConfigGroups)
            {
                addGroups(groups, configGroup, name);
            }

            if (group.AddIn == name) groups.Add(group);
        }

        /// <summary>
        /// Collects tasks, wizards and conditions tagged with this add-in at any group depth. The
        /// groups themselves come from AddInGroups.
        /// </summary>
        public List<ConfigItem> AddInItems(ConfigAddIn AddIn)
        {
            var result = new List<ConfigItem>();
            var name = AddIn.Name;
            foreach (ConfigGroup configGroup in ConfigGroups)
            {
                addItems(result, configGroup, name);
            }

            foreach (ConfigCondition configCondition in ConfigConditions)
            {
                if (configCondition.AddIn == name) result.Add(configCondition);
            }
            return result;
        }

        void addItems(List<ConfigItem> items, ConfigGroup group, string AddInName)
        {
            foreach (ConfigGroup configGroup in group.ConfigGroups)
            {
                addItems(items, configGroup, AddInName);
            }

            foreach (ConfigWizard configWizard in group.ConfigWizards)
            {
                if (configWizard.AddIn == AddInName) items.Add(configWizard);
            }

            foreach (ConfigTask configTask in group.ConfigTasks)
            {
                if (configTask.AddIn == AddInName) items.Add(configTask);
            }
        }

        //===========================================================================================
        public void AddAddIn(string Filename)
        {
            ConfigAddInDef def = null;
            try
            {
                // A read failure is rethrown with a generic message, keeping the original as the
                // inner exception.
                def = Mitano.ViewModel.StoreXml.Create<ConfigAddInDef>(Filename);
            }
            catch(System.Exception e)
            {
                throw new System.Exception("Content of file unrecognized", e);
            }
            finally
            {
                // Reading a config made its log setup the program's
                LogManager.manager = Logging;
            }

            var addInName = def.AddIn;
            if (String.IsNullOrEmpty(addInName))
                    throw new System.Exception("File is not an add-in");

            // Tagging comes first so that mergeItem and mergeWizard can compare ownership by name.
            foreach (ConfigGroup configGroup in def.ConfigGroups)
            {
                setAddIn(configGroup, addInName);
            }
            foreach (ConfigCondition configCondition in def.ConfigConditions) configCondition.AddIn = addInName;

            // Throws when a same-named task, wizard or condition already belongs to another owner.
            merge(def, addInName);

            var configAddIn = new ConfigAddIn();
            configAddIn.Name = addInName;
            configAddIn.Location = def.Location;
            configAddIn.AddIn = addInName;
            // Going through mergeItem means that adding the same add-in again updates its entry
            // instead of adding a second one. Clearing types then forces Types to be rebuilt.
            mergeItem(configAddIn, ConfigAddIns, addInName);
            types = null;
        }

        /// <summary>
        /// AddInName is null when called from ApplyUpdates. That skips the ownership check, so
        /// same-named items merge regardless of owner.
        /// </summary>
        void merge(Config Config, string AddInName)
        {
            foreach (ConfigGroup configGroup in Config.ConfigGroups)
            {
                mergeGroup(configGroup, ConfigGroups, AddInName);
            }
            foreach (ConfigCondition condition in Config.ConfigConditions)
            {
                mergeItem(condition, ConfigConditions, AddInName);
            }
        }

        /// <summary>
        /// Tasks inside wizards are not tagged here and keep the AddIn value they came with.
        /// </summary>
        void setAddIn(ConfigGroup group, string AddInName)
        {
            group.AddIn = AddInName;
            foreach (ConfigGroup configGroup in group.ConfigGroups)
            {
                setAddIn(configGroup, AddInName);
            }
            foreach (ConfigItem configTask in group.ConfigTasks) configTask.AddIn = AddInName;
            foreach (ConfigWizard configWizard in group.ConfigWizards) configWizard.AddIn = AddInName;
        }

        /// <summary>
        /// Groups match by Name and are never rejected for ownership. An unmatched group is added
        /// whole with its subtree.
        /// </summary>
        void mergeGroup(ConfigGroup group, AppList<ConfigGroup> groups, string AddInName)
        {
            ConfigGroup item = null;
            foreach (ConfigGroup configGroup in groups)
            {
                if (configGroup.Name == group.Name)
                {
                    item = configGroup;
                    break;
                }
            }

            if (item == null)
            {
                groups.Add(group);
                return;
            }

            foreach (ConfigTask configTask in group.ConfigTasks) mergeItem(configTask, item.ConfigTasks, AddInName);
            foreach (ConfigWizard configWizard in group.ConfigWizards) mergeWizard(configWizard, item.ConfigWizards, AddInName );

            foreach (ConfigGroup configGroup in group.ConfigGroups)
            {
                mergeGroup(configGroup, item.ConfigGroups, AddInName);
            }
        }

        void mergeWizard(ConfigWizard wizard, AppList<ConfigWizard> wizards, string AddInName)
        {
            ConfigWizard item = null;
            foreach (ConfigWizard configWizard in wizards)
            {
                if (configWizard.Name == wizard.Name)
                {
                    item = configWizard;
                    break;
                }
            }
            if (item == null) { wizards.Add(wizard); return; }

            if (!string.IsNullOrEmpty(AddInName) && item.AddIn != AddInName)
                throw new Exception(string.Format("Add-in failed: Wizard '{0}' already exists under {1}",
                                    wizard.Name, string.IsNullOrEmpty(item.AddIn) ? "Win Helper" : "add-in " + item.AddIn));

            ObjectHelper.ShallowCopy(wizard, item);
            foreach (ConfigTask configTask in wizard.ConfigTasks) this.mergeItem(configTask, item.ConfigTasks, AddInName);
        }

        /// <summary>
        /// Items match by Name, and the first match is used. For example, adding add-in "B" when
        /// task "Copy" exists with AddIn "A" throws. If it exists with AddIn "B", the existing
        /// object stays in the list and ShallowCopy runs between it and the incoming item.
        /// </summary>
        void mergeItem<T>(T item, AppList<T> items, string AddInName) where T : ConfigItem
        {
            T found = null;
            foreach (T configItem in items)
            {
                if (configItem.Name == item.Name)
                {
                    found = configItem;
                    break;
                }
            }

            if (found == null) { items.Add(item); return; }

            if (!string.IsNullOrEmpty(AddInName) && found.AddIn != AddInName)
                throw new Exception(string.Format("Add-in failed: Item '{0}' already exists under {1}",
                                    item.Name, string.IsNullOrEmpty(found.AddIn) ? "Win Helper" : "add-in " + found.AddIn));

            ObjectHelper.ShallowCopy(item, found);
        }

        public bool RemoveAddIn(ConfigAddIn AddIn)
        {
            // Returns false if any group of this add-in still holds content. Such groups stay in
            // place.
            var result = true;
            var AddInName = AddIn.Name;
            // Items are removed first, so that groups holding only this add-in's items are empty
            // by the group test. An item whose Owner isn't an IList stays.
            foreach (var configItem in AddInItems(AddIn))
            {
                var list = configItem.Owner as System.Collections.IList;
                if (list != null) list.Remove(configItem);
            }

            // Post-order matters here. If group G owns only an empty subgroup S, the list is [S,
            // G]: S is removed, G is then empty and is removed too. If G held another add-in's
            // task, it would stay and the result would be false.
            foreach (var configGroup in AddInGroups(AddInName))
            {
                if (configGroup.ConfigGroups.Count == 0 && configGroup.ConfigTasks.Count == 0 && configGroup.ConfigWizards.Count == 0)
                    (configGroup.Owner as AppList<ConfigGroup>).Remove(configGroup);
                else
                    result = false;
            }

            (AddIn.Owner as AppList<ConfigAddIn>).Remove(AddIn);
            types = null;
            return result;
        }

        public void ApplyUpdates()
        {
            // With no Filename set, ChangeExtension returns null and File.Exists returns false, so
            // the method does nothing.
            var origFile = System.IO.Path.ChangeExtension(Filename, "xmlorig");
            if (!System.IO.File.Exists(origFile)) return;
            var origConfig = StoreXml.Create<Config>(origFile);
            LogManager.manager = Logging;

            // Only a strictly higher version is applied. Current 1.2 with file 1.3 merges and
            // stores 1.3; with file 1.2 nothing happens, so an update isn't applied twice.
            if (origConfig.Version <= Version) return;

            merge(origConfig, null);
            Version = origConfig.Version;
            StoreXml.Save(this, Filename);
            System.Windows.Forms.MessageBox.Show("Updates have been applied");
        }
    }
}
