/*
 * Tests helpers from Mitano.Common. They cover AppList's change tracking, cancelled edits,
 * copying, and a sort applied through its binding view that has to survive binary serialization.
 * They also cover the minimum-length string constraint and two Useful methods, one that normalizes
 * text and one that creates folders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Mitano.Common;
using Xunit;

namespace Mitano.Tests
{
    public class CommonTests
    {
        // AppList

        [Fact]
        public void AppListTracksRangeRemovalsCancelledEditsAndCopies()
        {
            // MakeClean clears the dirty flag first, so IsDirty afterwards comes from the removal
            // alone. Removing two items raises RangeRemoved once, not once per item.
            var list = new AppList<string> { "a", "b", "c" };
            list.MakeClean();
            int ranges = 0;
            list.RangeRemoved += (s, e) => ranges++;
            list.RemoveRange(new List<string> { "a", "b" });
            Assert.Equal(new[] { "c" }, list.ToArray());
            Assert.True(list.IsDirty);
            Assert.Equal(1, ranges);

            list.BeginEdit();
            list.Add("d");
            var changes = new List<ListChangedType>();
            // The handler is attached after Add, so only CancelEdit's notifications are counted: a
            // single Reset, with the list back to its state at BeginEdit.
            list.ListChanged += (s, e) => changes.Add(e.ListChangedType);
            list.CancelEdit();
            Assert.Equal(new[] { "c" }, list.ToArray());
            Assert.Equal(ListChangedType.Reset, Assert.Single(changes));

            // Through the non-generic interface the copy starts at index 1, which leaves slot 0
            // null.
            var target = new object[2];
            ((ICollection)list).CopyTo(target, 1);
            Assert.Equal(new object[] { null, "c" }, target);
        }

        [Fact]
        public void AppListSortedByAViewSerializes()
        {
            var old = SynchronizationContext.Current;
            // The current context is replaced for this test only and restored in finally, so later
            // tests on the same thread see the old one.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            try
            {
                var list = new AppList<string> { "bb", "a" };
                var view = (IBindingList)list;
                Assert.True(view.SupportsSorting);
                // Sorting by Length puts "a" (length 1) before "bb" (length 2). The deserialized
                // copy keeps that order, and "c", also length 1, ends up last, so an Add after
                // deserializing appends rather than re-sorting.
                view.ApplySort(TypeDescriptor.GetProperties(typeof(string))["Length"], ListSortDirection.Ascending);
                var stream = new MemoryStream();
                new BinaryFormatter().Serialize(stream, list);
                stream.Position = 0;
                var copy = (AppList<string>)new BinaryFormatter().Deserialize(stream);
                copy.Add("c");
                Assert.Equal(new[] { "a", "bb", "c" }, copy.ToArray());
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        // Constraints

        [Fact]
        public void StringConstraintChecksMinLength()
        {
            var constraint = new ConstraintString { MinLength = 3, Optional = false };
            Assert.False(constraint.IsValid("ab"));
            Assert.True(constraint.IsValid("abc"));
            constraint.Optional = true;
            // Optional only lets the empty string through; a non-empty string that is too short
            // still fails.
            Assert.False(constraint.IsValid("ab"));
            Assert.True(constraint.IsValid(""));
        }

        // Useful

        [Fact]
        public void StandarizeStringCollapsesWhitespace()
        {
            Assert.Equal("word", Useful.StandarizeString("Word"));
            // The text is lower-cased, and the run of space, tab and space becomes one space.
            Assert.Equal("plain word", Useful.StandarizeString("Plain \t Word"));
        }

        [Fact]
        public void CreateFolderTakesAFilePrefixAndARelativeName()
        {
            var folder = Path.Combine(MainWindowTests.TempFolder(), "a", "b");
            // The file: prefix is stripped, both nested levels are created, and the plain path is
            // returned.
            Assert.Equal(folder, Useful.CreateFolder("file:" + folder));
            Assert.True(Directory.Exists(folder));

            var relative = "CommonTests" + Guid.NewGuid().ToString("N");
            try
            {
                // A relative name is created under the current directory and returned unchanged.
                // The finally removes it without recursion, since the folder stays empty.
                Assert.Equal(relative, Useful.CreateFolder(relative));
                Assert.True(Directory.Exists(relative));
            }
            finally
            {
                if (Directory.Exists(relative))
                    Directory.Delete(relative);
            }
        }
    }
}
