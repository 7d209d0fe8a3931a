/*
 * Drives MainForm against a live agent process. Jobs are made through the client or through the
 * real JobSetup dialog that the New button opens, then read back both from the agent and from the
 * rows of the form's job grid. Grid rows are found by the Name of the JobEntity bound to each row.
 * The class shares one agent, so every test creates jobs under names no other test here uses.
 */
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Xunit;

using ZenveRa.Common;
using ZenveRa.GUI.ClientAPI;
using ZenveRa.GUI.ModelEntities;

namespace ZenveRa.GUI.Tests
{
    public class MainFormTests : IClassFixture<AgentFixture>
    {
        private readonly AgentFixture agent;

        public MainFormTests(AgentFixture agent)
        {
            this.agent = agent;
        }

        private MainForm Open()
        {
            var main = new MainForm(agent.Client, agent.Export);
            main.Show();
            return main;
        }

        private static DataGridViewRow GridRow(MainForm main, string name)
        {
            // Single throws when the grid has no row with that name, or more than one, so the test
            // fails at the lookup.
            return Ui.Field<DataGridView>(main, "dgvJobs").Rows.Cast<DataGridViewRow>()
                .Single(row => ((JobEntity)row.DataBoundItem).Name == name);
        }

        private static JobEntity Row(MainForm main, string name)
        {
            return (JobEntity)GridRow(main, name).DataBoundItem;
        }

        [Fact]
        public void TheWindowListsTheAgentsJobs()
        {
            agent.Client.CreateJob(new JobConfiguration { Name = "Docs", SourceConfiguration = new GoogleActivitySourceDocsConfiguration() });
            using (MainForm main = Open())
            {
                JobEntity row = Row(main, "Docs");
                Assert.Equal("Google Activity: Docs", row.SourceTypeString);
                Assert.Equal(JobStatus.Stopped, row.Status);
                Assert.Equal(agent.Job("Docs").Id, row.JobObject.Id);
            }
        }

        /// <summary>Clicks New and fills in the real JobSetup; returns whether it stayed open after OK.</summary>
        private bool CreateThroughJobSetup(MainForm main, string name)
        {
            bool stayedOpen = false;
            // The handler is queued before New is clicked because the click opens JobSetup and
            // blocks until it closes; the handler then runs from inside that dialog's loop.
            Ui.WhenOpen(form => form is JobSetup, form =>
            {
                var setup = (JobSetup)form;
                setup.Configuration.Name = name;
                Ui.Field<ComboBoxEdit>(setup, "cbSourceType").SelectedIndex = (int)SourceType.Cloud;
                // Any other form that appears while OK is handled is closed so that the click can
                // return. Disposing the returned timer stops the watch if no such form appears.
                using (Ui.WhenOpen(box => !(box is JobSetup || box is MainForm), box => box.Close()))
                    Ui.Click(setup, "btnOK");
                stayedOpen = setup.DialogResult == DialogResult.None;
                // Cancel ends the dialog that stayed open, so that the New click, and this method,
                // can return.
                if (stayedOpen) Ui.Click(setup, "btnCancel");
            });
            Ui.Click(main, "btnNew");
            return stayedOpen;
        }

        [Fact]
        public void NewCreatesAConfirmedJobAndRefusesANamelessOne()
        {
            using (MainForm main = Open())
            {
                int jobs = agent.Client.GetJobList().Length;
                // An empty name is expected to keep the dialog open and to add no job.
                Assert.True(CreateThroughJobSetup(main, ""));
                Assert.Equal(jobs, agent.Client.GetJobList().Length);

                Assert.False(CreateThroughJobSetup(main, "Buckets"));
                Assert.Equal(SourceType.Cloud, agent.Job("Buckets").SourceType);
                Assert.Equal(SourceType.Cloud, Row(main, "Buckets").SourceType);
            }
        }

        [Fact]
        public void StartMakesACloudJobWatch()
        {
            agent.Client.CreateJob(new JobConfiguration { Name = "S3", SourceConfiguration = new AmazonSourceConfiguration() });
            using (MainForm main = Open())
            {
                DataGridViewRow row = GridRow(main, "S3");
                // Making a cell of the row current is what selects the job that Start acts on.
                row.DataGridView.CurrentCell = row.Cells[0];
                Ui.Click(main, "btnStart");
                Assert.Equal(JobStatus.Watching, agent.Job("S3").Status);
                // The grid row is expected to show the new status right after the click, without
                // reopening the form.
                Assert.Equal(JobStatus.Watching, Row(main, "S3").Status);
            }
        }
    }
}
