/*
 * Runs a Project's file tasks against real files in a temporary folder. xUnit builds a new
 * instance for each test, so the constructor makes a fresh, uniquely named folder and Dispose
 * deletes it with everything inside. The helpers write files, append tasks to the project and link
 * each task to the task whose results it reads. run then calls every task's Run once, in list
 * order, so a referenced task has to be added before the task that reads it. The first region
 * checks what each task produces; the second checks the Check rules and the result writers
 * directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mitano.Common;
using Mitano.Forms;
using Mitano.Model;
using Xunit;

namespace Mitano.Tests
{
    /// <summary>
    /// The file tasks run through a project on files in a temp folder of their own.
    /// </summary>
    public class FileTaskTests : IDisposable
    {
        readonly string dir;
        readonly Project project = new Project();

        public FileTaskTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "filetasks-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string file(string name, string text)
        {
            var path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// T is only constrained to Task, so the cast goes through object. Passing refTask for a
        /// task that is not a TaskRef throws InvalidCastException.
        /// </summary>
        T add<T>(T task, Task refTask = null) where T : Task
        {
            project.Tasks.Add(task);
            if (refTask != null)
                ((TaskRef)(object)task).RefTask = refTask;
            return task;
        }

        /// <summary>
        /// An empty name gives dir itself, because Path.Combine(dir, "") returns dir.
        /// </summary>
        TaskDefineFolders folders(params string[] names)
        {
            var task = add(new TaskDefineFolders());
            foreach (var name in names)
                task.Folders.Add(Path.Combine(dir, name));
            return task;
        }

        /// <summary>
        /// folders runs while the argument is evaluated, so the folder task joins the project
        /// before the search task that reads it.
        /// </summary>
        TaskFindFiles find(string pattern, params string[] folderNames)
        {
            return add(new TaskFindFiles { Pattern = pattern }, folders(folderNames));
        }

        void run()
        {
            foreach (var task in project.Tasks)
                task.Run(project);
        }

        /// <summary>
        /// Names are sorted so that assertions do not depend on the order in which the search
        /// returns files.
        /// </summary>
        static string[] names(Task task)
        {
            return task.Results.Cast<ResultFile>().Select(r => Path.GetFileName(r.Filename)).OrderBy(n => n).ToArray();
        }

        #region Jobs
        [Fact]
        public void DefineFoldersGivesOneResultPerFolder()
        {
            var task = folders("a", "b");
            // Running twice still leaves two results, so each run replaces the task's results
            // instead of adding to them.
            run();
            run();
            Assert.Equal(new[] { Path.Combine(dir, "a"), Path.Combine(dir, "b") }, task.Results.Cast<ResultFolder>().Select(r => r.Folder));
        }

        [Fact]
        public void TempFoldersGivesTheCurrentUsersTempFolder()
        {
            var task = add(new TaskTempFolders { CurrentUserTemp = true });
            run();
            Assert.Equal(Path.GetTempPath(), ((ResultFolder)Assert.Single(task.Results)).Folder);

            // All users: one folder for each profile beside the user's own, not for each folder beside
            // the all-users profile (C:\ProgramData sits at the drive root).
            var saved = new[] { "USERPROFILE", "ALLUSERSPROFILE" }.Select(Environment.GetEnvironmentVariable).ToArray();
            // Users/me and Users/other stand beside the fake user profile, while ProgramData and
            // Windows stand beside the fake all-users profile. The saved values let the finally
            // put the real variables back.
            foreach (var name in new[] { "Users/me", "Users/other", "ProgramData", "Windows" })
                Directory.CreateDirectory(Path.Combine(dir, name));
            Environment.SetEnvironmentVariable("USERPROFILE", Path.Combine(dir, "Users", "me"));
            Environment.SetEnvironmentVariable("ALLUSERSPROFILE", Path.Combine(dir, "ProgramData"));
            try
            {
                task.AllUsersTemp = true;
                run();
                // The count of 2 matches the two folders under Users.
                Assert.Equal(2, task.Results.Count);
            }
            finally
            {
                Environment.SetEnvironmentVariable("USERPROFILE", saved[0]);
                Environment.SetEnvironmentVariable("ALLUSERSPROFILE", saved[1]);
            }
        }

        [Fact]
        public void FindFilesMatchesPatternContentAndSubfolders()
        {
            // By default, content matching ignores case and subfolders are searched. a.txt and
            // sub/d.txt contain "hello" in some case, b.txt does not, and c.log fails the pattern.
            file("a.txt", "Hello world");
            file("b.txt", "bye");
            file("c.log", "Hello");
            file("sub/d.txt", "hello again");
            var task = find("*.txt", "");
            task.Content = "hello";
            run();
            Assert.Equal(new[] { "a.txt", "d.txt" }, names(task));

            // With subfolders off and case matching on, d.txt is ruled out on both counts, which
            // leaves a.txt.
            task.IncludeSubfolders = false;
            task.MatchCase = true;
            task.Content = "Hello";
            run();
            Assert.Equal(new[] { "a.txt" }, names(task));
        }

        [Fact]
        public void FilterResultsKeepsTheFirstResults()
        {
            var source = folders("a", "b", "c");
            // Keep = 2 passes on the first two of the three folder results, in their order.
            var task = add(new TaskFilterResults { Keep = 2 }, source);
            run();
            Assert.Equal(source.Results.Take(2), task.Results);
        }

        [Fact]
        public void CopyFilesCopiesEachFileToEachFolder()
        {
            file("src/a.txt", "a");
            file("src/b.txt", "b");
            Directory.CreateDirectory(Path.Combine(dir, "d1"));
            Directory.CreateDirectory(Path.Combine(dir, "d2"));
            var source = find("*", "src");
            var task = add(new TaskCopyFiles { Source = source, Destination = folders("d1", "d2") });
            run();
            // Two files go to two folders, so each file's result reports 2 copies, one per
            // destination.
            Assert.Equal(new[] { 2, 2 }, task.Results.Cast<ResultCopyFile>().Select(r => r.Copies));
            Assert.Equal("b", File.ReadAllText(Path.Combine(dir, "d2", "b.txt")));
        }

        [Fact]
        public void DeleteFilesDeletesAndCounts()
        {
            var a = file("a.txt", "a");
            // With the recycle bin off, the file is removed outright and Status reports the count.
            var task = add(new TaskDeleteFiles { DeleteToRecycleBin = false }, find("*.txt", ""));
            run();
            Assert.False(File.Exists(a));
            Assert.Equal("Deleted 1 files", task.Status);
            file("a.txt", "a");
            // After the file is recreated, a second run gives one result, so the first run's
            // results are not carried over.
            run();
            Assert.Single(task.Results);
        }

        [Fact]
        public void ZipFilesPutsTheFilesInOneZip()
        {
            file("a.txt", "a");
            file("sub/b.txt", "b");
            var zip = Path.Combine(dir, "out.zip");
            var task = add(new TaskZipFiles { Filename = zip }, find("*.txt", ""));
            run();
            // The task's single result is the zip file itself. Entries are compared by file name
            // only, so the folder part of sub/b.txt inside the zip is not checked.
            Assert.Equal(zip, ((ResultFile)Assert.Single(task.Results)).Filename);
            using (var zf = Ionic.Zip.ZipFile.Read(zip))
                Assert.Equal(new[] { "a.txt", "b.txt" }, zf.Entries.Select(e => Path.GetFileName(e.FileName)).OrderBy(n => n));
        }

        [Fact]
        public void FindDuplicatesGivesFilesEqualToAnEarlierOne()
        {
            // 1, 3 and 4 hold "same". "diff" has the same 4-byte length as "same" but different
            // bytes, and "longer" differs in size. Only the copies after the first, 3.txt and
            // 4.txt, become results.
            file("1.txt", "same");
            file("2.txt", "diff");
            file("3.txt", "same");
            file("4.txt", "same");
            file("5.txt", "longer");
            var task = add(new TaskFindDuplicates(), find("*.txt", ""));
            run();
            Assert.Equal(new[] { "3.txt", "4.txt" }, names(task));
        }

        [Fact]
        public void SaveResultsWritesTheReferencedResults()
        {
            var csv = Path.Combine(dir, "out.csv");
            add(new TaskSaveResults { Filename = csv, FileFormat = FileFormat.Csv }, folders("a"));
            run();
            // A header line comes first, then one line per referenced result, here the single
            // folder.
            Assert.Equal(new[] { "Folder", Path.Combine(dir, "a") }, File.ReadAllLines(csv));
        }

        [Fact]
        public void PickingASaveFormatRewritesTheExtension()
        {
            var task = add(new TaskSaveResults { Filename = Path.Combine(dir, "out.csv"), FileFormat = FileFormat.Csv }, folders("a"));
            string shown = null;
            using (var form = new FormTaskEdit())
            {
                // This runs once the dialog is on screen. It picks XML, reads the file box after
                // the change, then clicks OK to end the modal loop that ShowDialog is blocked in.
                form.Shown += delegate
                {
                    var combo = (ComboBox)form.Controls.Find("comboBox1", true)[0];
                    combo.SelectedIndex = combo.FindStringExact("XML");
                    shown = form.Controls.Find("textBox1", true)[0].Text;
                    ((Button)form.Controls.Find("ok", true)[0]).PerformClick();
                };
                Assert.Equal(DialogResult.OK, form.ShowDialog(null, task));
            }
            // Picking XML swapped out.csv for out.xml in the box, and OK wrote both the file name
            // and the format back to the task.
            Assert.Equal(Path.Combine(dir, "out.xml"), shown);
            Assert.Equal(Path.Combine(dir, "out.xml"), task.Filename);
            Assert.Equal(FileFormat.Xml, task.FileFormat);
        }

        [Fact]
        public void DetailedResultsStayFileResultsForTheOtherTasks()
        {
            file("src/a.txt", "a");
            Directory.CreateDirectory(Path.Combine(dir, "d"));
            var source = find("*.txt", "src");
            var csv = Path.Combine(dir, "out.csv");
            // Detailed only changes the saved columns. The copy task that reads the same search
            // still gets file results and copies a.txt.
            add(new TaskSaveResults { Filename = csv, FileFormat = FileFormat.Csv, Detailed = true }, source);
            add(new TaskCopyFiles { Source = source, Destination = folders("d") });
            MainWindowTests.Run(project, RunMode.Windows);
            Assert.Null(project.RunError);
            Assert.StartsWith("Filename,Size,Created,Modified", File.ReadAllLines(csv)[0]);
            Assert.True(File.Exists(Path.Combine(dir, "d", "a.txt")));
        }

        [Fact]
        public void ShowResultsInBatchTakesTheReferencedResults()
        {
            var source = folders("a");
            var task = add(new TaskShowResults(), source);
            MainWindowTests.Run(project, RunMode.Batch);
            // In batch mode the task passes on the very list of the task it refers to, not a copy
            // of it.
            Assert.Same(source.Results, task.Results);
            Assert.Single(task.Results);
        }
        #endregion

        #region Rules
        [Fact]
        public void CheckContentTextRegexAndCase()
        {
            var f = file("c.txt", "The Quick brown fox\nline two");
            // The two flags after the text are match case and regex: "quick" matches "Quick" only
            // when case is ignored. "^line t.o$" matches the second line, so the anchors apply per
            // line. "^QUICK" fails because "Quick" is not at a line start. A missing file fails
            // instead of throwing.
            Assert.True(new CheckContent(CheckType.Content, "quick", false, false).Passes(f));
            Assert.False(new CheckContent(CheckType.Content, "quick", true, false).Passes(f));
            Assert.True(new CheckContent(CheckType.Content, "^line t.o$", true, true).Passes(f));
            Assert.False(new CheckContent(CheckType.Content, "^QUICK", false, true).Passes(f));
            Assert.False(new CheckContent(CheckType.Content, "x", false, false).Passes(Path.Combine(dir, "none")));
        }

        [Fact]
        public void CheckLongSizesAreInclusive()
        {
            // Both bounds pass, and one past either side fails. A boxed int fails even inside the
            // range, so the value must be a long. A null minimum means no lower bound.
            var check = new CheckLong(CheckType.Size, 10, 20);
            Assert.True(check.Passes(10L));
            Assert.True(check.Passes(20L));
            Assert.False(check.Passes(9L));
            Assert.False(check.Passes(21L));
            Assert.False(check.Passes(15));
            Assert.True(new CheckLong(CheckType.Size, null, 5).Passes(0L));
        }

        [Fact]
        public void FindFilesSizeUsesTheUnits()
        {
            // 1000 bytes is under 1 KB and 3000 bytes is not, so only big.txt passes MinSize 1.
            // Clearing MinSize and allowing up to 4 GB lets both files through.
            file("small.txt", new string('x', 1000));
            file("big.txt", new string('x', 3000));
            var task = find("*.txt", "");
            task.MinSize = 1;
            task.SizeUnits = SizeUnit.Kilobytes;
            run();
            Assert.Equal(new[] { "big.txt" }, names(task));

            task.MinSize = null;
            task.MaxSize = 4;
            task.SizeUnits = SizeUnit.Gigabytes;
            run();
            Assert.Equal(new[] { "big.txt", "small.txt" }, names(task));
        }

        [Fact]
        public void CheckPeriodCountsBackFromNow()
        {
            // Each window counts back from now. 1 hour ago is within 2 hours and 3 hours ago is
            // not; 6 days ago is within a week; 40 days ago is outside a month.
            Assert.True(new CheckPeriod(CheckType.Modified, 2, TaskPeriod.Hours).Passes(DateTime.Now.AddHours(-1)));
            Assert.False(new CheckPeriod(CheckType.Modified, 2, TaskPeriod.Hours).Passes(DateTime.Now.AddHours(-3)));
            Assert.True(new CheckPeriod(CheckType.Created, 1, TaskPeriod.Weeks).Passes(DateTime.Now.AddDays(-6)));
            Assert.False(new CheckPeriod(CheckType.Created, 1, TaskPeriod.Months).Passes(DateTime.Now.AddDays(-40)));
        }

        [Fact]
        public void CheckAttributesNeedsEachAskedAttribute()
        {
            var archive = new CheckAttributes(CheckType.Attributes, FileAttributes.Archive);
            // Archive passes alongside ReadOnly and fails against Normal. With Hidden and System
            // asked for, a file with System alone passes and one with Archive alone fails.
            Assert.True(archive.Passes(FileAttributes.Archive | FileAttributes.ReadOnly));
            Assert.False(archive.Passes(FileAttributes.Normal));
            var hidden = new CheckAttributes(CheckType.Attributes, FileAttributes.Hidden | FileAttributes.System);
            Assert.True(hidden.Passes(FileAttributes.System));
            Assert.False(hidden.Passes(FileAttributes.Archive));
        }

        [Fact]
        public void CopyConditionsAndBackupNames()
        {
            var a = file("src/a.txt", "new");
            var b = file("src/b.txt", "new");
            // Source a.txt is dated two days back while dest/a.txt is written now, so the
            // destination copy is the newer one.
            File.SetLastWriteTimeUtc(a, DateTime.UtcNow.AddDays(-2));
            file("dest/a.txt", "old");
            var source = find("*", "src");
            var dest = folders("dest");
            var backup = Path.Combine(dir, "backup");
            var task = add(new TaskCopyFiles { Source = source, Destination = dest, BackupFolder = backup });

            task.FileCondition = FileCondition.OnlyIfExistsAndOlder;
            // a.txt is not overwritten because the destination is newer, and b.txt is not copied
            // because it has no destination copy.
            run();
            Assert.Equal("old", File.ReadAllText(Path.Combine(dir, "dest", "a.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "dest", "b.txt")));

            task.FileCondition = FileCondition.OnlyIfNotExists;
            run();
            // Ordered by name: a.txt already exists, so it gets 0 copies, and b.txt is copied
            // once.
            Assert.Equal(new[] { 0, 1 }, task.Results.Cast<ResultCopyFile>().OrderBy(r => r.Filename).Select(r => r.Copies));

            task.FileCondition = FileCondition.OnlyIfExists;
            // MakeClean comes first, so IsDirty proves that setting BackupType marks the task as
            // changed.
            task.MakeClean();
            task.BackupType = BackupType.CopyWithDate;
            Assert.True(task.IsDirty);
            // a.txt and b.txt now both exist in dest, so both are overwritten. Both old copies go
            // to the backup folder named as name, space, yyyy-MM-dd, extension.
            run();
            Assert.Equal("new", File.ReadAllText(Path.Combine(dir, "dest", "a.txt")));
            var saved = Directory.GetFiles(backup, "*", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(n => n);
            var date = DateTime.Now.ToString("yyyy-MM-dd");
            Assert.Equal(new[] { "a " + date + ".txt", "b " + date + ".txt" }, saved);

            // A 24-hour clock, so that a morning and an afternoon backup get different names.
            task.BackupType = BackupType.CopyWithDateTime;
            run();
            // HH is followed by a dot, so 3 pm gives "15." rather than "03.".
            var hour = DateTime.Now.ToString("yyyy-MM-dd HH.");
            Assert.Contains(Directory.GetFiles(backup, "*", SearchOption.AllDirectories), f => Path.GetFileName(f).StartsWith("a " + hour));
        }

        [Fact]
        public void WritersQuoteDelimitAndNameElements()
        {
            var results = new SortableBindingList<Result> { new ResultFile("plain"), new ResultFile("a,\"b\"\tc") };
            var path = Path.Combine(dir, "out");

            // The second value holds a comma, quotes and a tab, so it is wrapped in quotes with
            // each inner quote doubled.
            ResultWriter.Create(FileFormat.Csv).Write(path, results);
            Assert.Equal(new[] { "Filename", "plain", "\"a,\"\"b\"\"\tc\"" }, File.ReadAllLines(path));

            ResultWriter.Create(FileFormat.Tab).Write(path, results);
            // The tab writer quotes that value the same way. A value with only a comma stays bare,
            // and a copy result writes Copies before Filename.
            Assert.Equal(new[] { "Filename", "plain", "\"a,\"\"b\"\"\tc\"" }, File.ReadAllLines(path));
            ResultWriter.Create(FileFormat.Tab).Write(path, new[] { new ResultCopyFile("x,y", 2) });
            Assert.Equal("2\tx,y", File.ReadAllLines(path)[1]);

            // The XML has a Results root with one ResultFile element per result, and the raw text
            // sits in a Filename attribute.
            ResultWriter.Create(FileFormat.Xml).Write(path, results);
            var xml = System.Xml.Linq.XDocument.Load(path).Root;
            Assert.Equal("Results", xml.Name.LocalName);
            Assert.Equal(new[] { "plain", "a,\"b\"\tc" }, xml.Elements("ResultFile").Select(e => (string)e.Attribute("Filename")));
        }
        #endregion
    }
}
