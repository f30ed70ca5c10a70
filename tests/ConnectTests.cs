/*
 * Checks the connect step in two ways. The first goes through the real main form: it types the
 * URL, clicks connect and pumps messages until the lists panel turns on, then compares the bound
 * item texts with the names the include methods return after select-all. The other tests use
 * TestView, whose constructor blocks until the presenter's load ends, to check the error path and
 * the URLs and names the converters derive.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Eldelix.SharePoint.SPDataGenerator.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// Searches child controls recursively by name; Single throws unless exactly one control
        /// matches, so a renamed or duplicated control fails the test here.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ConnectFillsBothListsAndSelectAllTicksEveryEntry()
        {
            // Application.Run installs this context in the program; the load's completion comes back through it.
            SynchronizationContext runnerContext = SynchronizationContext.Current;
            // The finally block puts the runner's own context back, so later tests on this thread
            // find it unchanged.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (frmMain form = new frmMain())
                {
                    form.Show();
                    GroupBox panelLists = Find<GroupBox>(form, "PanelLists");
                    Assert.False(panelLists.Enabled);

                    Find<TextBox>(form, "tbWebUrl").Text = TestView.Url;
                    Find<Button>(form, "btnConnectSharePoint").PerformClick();
                    // Polls for up to 30 seconds, pumping messages so the completion can run; past
                    // the deadline the loop just ends and the asserts below report the failure.
                    DateTime deadline = DateTime.Now.AddSeconds(30);
                    while (!panelLists.Enabled && DateTime.Now < deadline)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }

                    Assert.True(Find<GroupBox>(form, "PanelOptions").Enabled);
                    // Two display texts wrap the name in parentheses, which the names checked
                    // after select-all lack; braces and quotes stay as given.
                    Assert.Equal(new[] { "Task", "Quote \"Q\" {0}", "(System)" },
                        Find<CheckedListBox>(form, "cblContenttypes").Items.Cast<object>().Select(i => i.ToString()));
                    Assert.Equal(new[] { "Shared Documents", "Tasks", "(Budget {2024})" },
                        Find<CheckedListBox>(form, "cblLists").Items.Cast<object>().Select(i => i.ToString()));
                    // Nothing is ticked yet, so no content types come back.
                    Assert.Empty(form.GetContentTypesToInclude());

                    // Ticking both select-all boxes is expected to tick every entry, so both
                    // include methods return all three items in bound order.
                    Find<CheckBox>(form, "cbSelectAllCT").Checked = true;
                    Find<CheckBox>(form, "cbSelectAllLists").Checked = true;
                    Assert.Equal(new[] { "Task", "Quote \"Q\" {0}", "System" }, form.GetContentTypesToInclude().Select(ct => ct.Name));
                    Assert.Equal(new[] { "Shared Documents", "Tasks", "Budget {2024}" }, form.GetListsToInclude().Select(l => l.ListName));
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(runnerContext);
            }
        }

        [Fact]
        public void ConnectToAnUnknownUrlShowsTheErrorAndLeavesTheSiteUnloaded()
        {
            // The load has already run in the constructor, so the view holds its outcome: the
            // error passed to ShowError and no bound lists.
            TestView view = new TestView("http://test/nowhere");

            Assert.IsType<FileNotFoundException>(view.Error);
            Assert.Contains("http://test/nowhere", view.Error.Message);
            Assert.False(view.IsSiteDataLoaded);
            Assert.Null(view.Lists);
        }

        [Fact]
        public void ConvertersDeriveUrlsAndUniqueNames()
        {
            TestView view = new TestView(TestView.Url);

            Assert.Null(view.Error);
            Assert.True(view.IsSiteDataLoaded);
            // A library drops its /Forms folder; a list under /Lists keeps its folder.
            Assert.Equal(new[] { "/Shared Documents", "/Lists/Tasks", "/Lists/Budget {2024}" }, view.Lists.Select(l => l.ListUrl));
            // Two fields titled "Title": the first keeps its raw internal name, the second takes its pascalised one.
            Assert.Equal(new[] { "Title", "Linktitle", "Secret" }, view.ContentTypes[0].Fields.Select(f => f.PascalLabel));
            // A repeated choice key takes the count of values so far plus one.
            Assert.Equal(new[] { "NotStarted", "Done", "NotStarted3" }, view.Lists[1].Fields[0].FieldValues.Select(v => v.Key));
            // Example: Date_x0020_de_x0020_début is expected to lose its escapes and accent and to
            // capitalise each word, giving DateDeDebut.
            Assert.Equal("DateDeDebut", "Date_x0020_de_x0020_début".NormalizeAndPascaliseString());
        }
    }
}
