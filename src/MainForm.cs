/*
 * Shows the agent's jobs in a grid and sends each button's command to the agent through
 * IClientAPI. Every agent command runs inside Call, which refreshes the grid afterwards and shows
 * communication or timeout faults in a message box. WithSelectedJob feeds Call the job bound to
 * the current row. WithAuthorizedJob adds a web sign-in first when the agent asks for one. New and
 * Edit open JobSetup and pass the confirmed configuration to the agent. Export writes the export
 * service's text to a file the user picks.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ZenveRa.Common;
using ZenveRa.GUI.ClientAPI;
using ZenveRa.GUI.ExportAPI;
using ZenveRa.GUI.ModelEntities;

namespace ZenveRa.GUI
{
    /// <summary>
    /// The agent's jobs, one JobEntity a row. Each button acts on the agent, and the list is read anew after it.
    /// </summary>
    public partial class MainForm : XtraForm
    {
        private readonly IClientAPI client;
        private readonly IExportAPI export;

        static MainForm()
        {
            // Mono's WCF client hands the end of a blocking call to the caller's synchronization context. Installed by
            // Windows Forms, that context waits for the very message loop the call blocks, and the call times out.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        public MainForm(IClientAPI client, IExportAPI export)
        {
            InitializeComponent();
            // Call and ConfirmNewJob reuse this title as the caption of their message boxes.
            Text = CommonAssemblyInfo.PRODUCT_FULL_NAME;
            this.client = client;
            this.export = export;
        }

        /// <summary>
        /// Runs an action against the agent, then lists the jobs anew. A fault, or an agent that cannot be reached,
        /// is shown in a message box.
        /// </summary>
        private void Call(Action action)
        {
            try
            {
                action();
                // A null job list becomes an empty grid. If the action throws, this refresh is
                // skipped and the grid keeps its previous rows.
                dgvJobs.DataSource = (client.GetJobList() ?? new Job[0]).Select(job => new JobEntity
                {
                    Id = job.Id,
                    Name = job.Name,
                    SourceType = job.SourceType,
                    Status = job.Status,
                    Description = job.Description,
                    JobObject = job
                }).ToList();
            }
            catch (Exception e) when (e is CommunicationException || e is TimeoutException)
            {
                MessageBox.Show(this, e.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void WithSelectedJob(Action<Job> action)
        {
            // With no current row, or a row with no bound JobEntity, nothing is sent to the agent
            // and the grid is not refreshed.
            var entity = dgvJobs.CurrentRow == null ? null : (JobEntity)dgvJobs.CurrentRow.DataBoundItem;
            if (entity != null) Call(() => action(entity.JobObject));
        }

        /// <summary>
        /// Acts on the selected job once the user has signed in where the agent asks for web authorization; a
        /// cancelled sign-in does nothing.
        /// </summary>
        private void WithAuthorizedJob(Action<Job, AuthorizationData> action)
        {
            WithSelectedJob(job =>
            {
                AuthorizationData authorization = null;
                // Both agent queries run inside Call, so a communication fault here is reported
                // like any other.
                if (client.GetSourceAuthorizationMethod(job.Id) == AuthorizationMethod.WebAuthorization)
                {
                    using (var dialog = new WebAuthorization(client.GetSourceAuthorizationUrl(job.Id)))
                    {
                        // A cancelled sign-in skips the command, but Call still refreshes the
                        // list.
                        if (dialog.ShowDialog(this) != DialogResult.OK) return;
                        // For any other authorization method, the action receives null
                        // authorization data.
                        authorization = new GoogleAuthorizationData { Code = dialog.AuthorizationToken };
                    }
                }
                action(job, authorization);
            });
        }

        /// <summary>
        /// Runs as JobSetup's Confirmed handler. Setting Cancel refuses the configuration.
        /// </summary>
        private void ConfirmNewJob(object sender, CancelEventArgs e)
        {
            var configuration = ((JobSetup)sender).Configuration;
            // Only the first problem is reported. For example, a name of "  " with no source
            // yields only the name message.
            string problem = string.IsNullOrWhiteSpace(configuration.Name) ? "The job needs a name."
                : configuration.SourceConfiguration == null ? "The job needs a source type." : null;
            if (problem == null) return;
            MessageBox.Show((IWin32Window)sender, problem, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            e.Cancel = true;
        }

        private void MainFormLoad(object sender, EventArgs e)
        {
            // The empty action just loads the initial job list through Call's refresh.
            Call(() => { });
        }

        private void NewClick(object sender, EventArgs e)
        {
            Call(() =>
            {
                using (var setup = new JobSetup())
                {
                    setup.Confirmed += ConfirmNewJob;
                    // The job is created only when the dialog closes with OK, after ConfirmNewJob
                    // has let the configuration through.
                    if (setup.ShowDialog(this) == DialogResult.OK) client.CreateJob(setup.Configuration);
                }
            });
        }

        private void EditClick(object sender, EventArgs e)
        {
            WithSelectedJob(job =>
            {
                using (var setup = new JobSetup(job.Configuration))
                {
                    // A job whose status is Watching opens read-only. The source type can never
                    // change on an existing job.
                    setup.ReadOnly = job.Status == JobStatus.Watching;
                    setup.TypeReadOnly = true;
                    if (setup.ShowDialog(this) == DialogResult.OK) client.EditJob(job.Id, setup.Configuration);
                }
            });
        }

        private void DeleteClick(object sender, EventArgs e)
        {
            WithSelectedJob(job => client.DeleteJob(job.Id));
        }

        private void StartClick(object sender, EventArgs e)
        {
            WithAuthorizedJob((job, authorization) => client.StartJobWatch(job.Id, authorization));
        }

        private void StopClick(object sender, EventArgs e)
        {
            WithSelectedJob(job => client.StopJobWatch(job.Id));
        }

        private void ResetClick(object sender, EventArgs e)
        {
            WithAuthorizedJob((job, authorization) => client.ResetJob(job.Id, authorization));
        }

        private void ExportClick(object sender, EventArgs e)
        {
            WithSelectedJob(job =>
            {
                // Suggests the job's name with a .txt extension as the file name.
                using (var dialog = new SaveFileDialog { FileName = job.Name + ".txt", Filter = "Text files|*.txt|All files|*.*" })
                {
                    // The export call also runs inside Call, so the grid is refreshed after an
                    // export as well.
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        File.WriteAllText(dialog.FileName, export.ExportData(job.Name, job.SourceType));
                }
            });
        }

        private void HelpClick(object sender, EventArgs e)
        {
            using (var help = new Help()) help.ShowDialog(this);
        }

        private void AboutClick(object sender, EventArgs e)
        {
            using (var about = new About()) about.ShowDialog(this);
        }
    }
}
