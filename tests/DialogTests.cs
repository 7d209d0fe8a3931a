/*
 * Checks the job setup dialog and the small dialogs by building the forms directly, with no
 * service behind them, and reaching their designer controls through Ui.Field and Ui.Click. For
 * JobSetup it checks how the source-type combo creates or keeps the source configuration shown in
 * the property grid, how a Confirmed handler can veto OK, and what ReadOnly disables. The other
 * tests check GetDescription, the Help text and the About labels.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using Xunit;

using ZenveRa.Common;
using ZenveRa.GUI.ClientAPI;
using ZenveRa.Utils;

namespace ZenveRa.GUI.Tests
{
    public class JobSetupTests
    {
        [Fact]
        public void ANewJobGetsTheKindOfSourceChosenInTheCombo()
        {
            using (var setup = new JobSetup())
            {
                var combo = Ui.Field<ComboBoxEdit>(setup, "cbSourceType");
                Assert.Null(setup.Configuration.SourceConfiguration);
                // The combo holds one item per source kind, and the loop below sets its index
                // straight from each enum value, so it relies on the SourceType numbers matching
                // the item order.
                Assert.Equal(4, combo.Items.Count);
                foreach (SourceType type in new[] { SourceType.Cloud, SourceType.GoogleActivityAdmin, SourceType.GoogleActivityDocs, SourceType.GoogleActivityLogin })
                {
                    combo.SelectedIndex = (int)type;
                    Assert.Equal(type.GetDescription(), combo.Text);
                    // Choosing a kind gives the configuration a source of that kind, and the
                    // source grid must show that same object rather than a copy.
                    Assert.Equal(type, setup.Configuration.SourceConfiguration.SourceType);
                    Assert.Same(setup.Configuration.SourceConfiguration, Ui.Field<PropertyGridControl>(setup, "pgcSourcePropertyEditor").SelectedObject);
                }
            }
        }

        [Fact]
        public void AConfigurationHandedInKeepsItsSourceSettings()
        {
            var source = new GoogleActivitySourceDocsConfiguration { Domain = "example.com" };
            using (var setup = new JobSetup(new JobConfiguration { Name = "Docs", SourceConfiguration = source }))
            {
                setup.Show();
                // A configuration passed to the constructor is kept as it is, not replaced by a
                // fresh one for its kind.
                Assert.Same(source, setup.Configuration.SourceConfiguration);
                Assert.Equal("example.com", source.Domain);
                Assert.Equal((int)SourceType.GoogleActivityDocs, Ui.Field<ComboBoxEdit>(setup, "cbSourceType").SelectedIndex);
            }
        }

        [Fact]
        public void OkClosesTheDialogOnlyWhenNoConfirmedHandlerCancels()
        {
            using (var setup = new JobSetup())
            {
                bool cancel = true, stayedOpen = false;
                int asked = 0;
                setup.Confirmed += (sender, e) => { asked++; e.Cancel = cancel; };
                // ShowDialog below blocks, so the clicks are queued to run from its modal loop.
                // The first OK is vetoed and must leave the form open; the second is allowed and
                // closes it with OK, which gives two Confirmed calls.
                Ui.WhenOpen(form => form == setup, form =>
                {
                    Ui.Click(setup, "btnOK");
                    stayedOpen = setup.Visible && setup.DialogResult == DialogResult.None;
                    cancel = false;
                    Ui.Click(setup, "btnOK");
                });
                Assert.Equal(DialogResult.OK, setup.ShowDialog());
                Assert.True(stayedOpen);
                Assert.Equal(2, asked);
            }
        }

        [Fact]
        public void ReadOnlyLocksOkBothGridsAndTheSourceType()
        {
            using (var setup = new JobSetup(new JobConfiguration { SourceConfiguration = new AmazonSourceConfiguration() }))
            {
                // Setting ReadOnly alone is expected to set TypeReadOnly too and to disable all
                // four named controls.
                setup.ReadOnly = true;
                Assert.True(setup.TypeReadOnly);
                foreach (string control in new[] { "btnOK", "pgcGeneral", "pgcSourcePropertyEditor", "cbSourceType" })
                    Assert.False(Ui.Field<Control>(setup, control).Enabled, control);
            }
        }
    }

    public class DialogTests
    {
        [Fact]
        public void GetDescriptionGivesTheDescriptionElseTheName()
        {
            Assert.Equal("Amazon Cloud", SourceType.Cloud.GetDescription());
            Assert.Equal("Watching", JobStatus.Watching.GetDescription());
        }

        [Fact]
        public void HelpShowsTheAdminGuide()
        {
            // Help reads the guide beside the running executable, which here is the test host: so this assembly
            // runs it in a process of its own.
            var start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(Ui).Assembly.CodeBase).LocalPath + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // The child process runs this test assembly under mono, and its entry point Ui.Main
            // prints the Help text. The error stream is added to the failure message.
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(output.Contains("Administrator's Guide"), output + process.StandardError.ReadToEnd());
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndNoLicenceWhileTheLicenceIsRefused()
        {
            using (var about = new About())
            {
                about.Show();
                Assert.Equal("Version: " + CommonAssemblyInfo.PRODUCT_VERSION, Ui.Field<LabelControl>(about, "lblVersion").Text);
                Assert.Equal("About", about.Text);
                // The licence memo is expected to stay empty in this environment.
                Assert.Equal(string.Empty, Ui.Field<MemoEdit>(about, "meLicenseInfo").Text);
            }
        }
    }
}
