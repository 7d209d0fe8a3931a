using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace ZenveRa.GUI
{
    partial class MainForm
    {
        private IContainer components = null;
        private DataGridView dgvJobs;
        private FlowLayoutPanel pnlButtons;
        private SimpleButton btnNew;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private SimpleButton btnStart;
        private SimpleButton btnStop;
        private SimpleButton btnReset;
        private SimpleButton btnExport;
        private SimpleButton btnHelp;
        private SimpleButton btnAbout;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dgvJobs = new DataGridView();
            pnlButtons = new FlowLayoutPanel();
            btnNew = new SimpleButton();
            btnEdit = new SimpleButton();
            btnDelete = new SimpleButton();
            btnStart = new SimpleButton();
            btnStop = new SimpleButton();
            btnReset = new SimpleButton();
            btnExport = new SimpleButton();
            btnHelp = new SimpleButton();
            btnAbout = new SimpleButton();
            ((ISupportInitialize)dgvJobs).BeginInit();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // dgvJobs
            // 
            dgvJobs.AllowUserToAddRows = false;
            dgvJobs.AllowUserToDeleteRows = false;
            dgvJobs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvJobs.Dock = DockStyle.Fill;
            dgvJobs.MultiSelect = false;
            dgvJobs.Name = "dgvJobs";
            dgvJobs.ReadOnly = true;
            dgvJobs.RowHeadersVisible = false;
            dgvJobs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvJobs.TabIndex = 0;
            // 
            // pnlButtons
            // 
            pnlButtons.Controls.Add(btnNew);
            pnlButtons.Controls.Add(btnEdit);
            pnlButtons.Controls.Add(btnDelete);
            pnlButtons.Controls.Add(btnStart);
            pnlButtons.Controls.Add(btnStop);
            pnlButtons.Controls.Add(btnReset);
            pnlButtons.Controls.Add(btnExport);
            pnlButtons.Controls.Add(btnHelp);
            pnlButtons.Controls.Add(btnAbout);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new Size(784, 31);
            pnlButtons.TabIndex = 1;
            // 
            // btnNew
            // 
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(75, 23);
            btnNew.TabIndex = 0;
            btnNew.Text = "&New";
            btnNew.Click += new System.EventHandler(NewClick);
            // 
            // btnEdit
            // 
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(75, 23);
            btnEdit.TabIndex = 1;
            btnEdit.Text = "&Edit";
            btnEdit.Click += new System.EventHandler(EditClick);
            // 
            // btnDelete
            // 
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 23);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "&Delete";
            btnDelete.Click += new System.EventHandler(DeleteClick);
            // 
            // btnStart
            // 
            btnStart.Name = "btnStart";
            btnStart.Size = new Size(75, 23);
            btnStart.TabIndex = 3;
            btnStart.Text = "&Start";
            btnStart.Click += new System.EventHandler(StartClick);
            // 
            // btnStop
            // 
            btnStop.Name = "btnStop";
            btnStop.Size = new Size(75, 23);
            btnStop.TabIndex = 4;
            btnStop.Text = "S&top";
            btnStop.Click += new System.EventHandler(StopClick);
            // 
            // btnReset
            // 
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(75, 23);
            btnReset.TabIndex = 5;
            btnReset.Text = "&Reset";
            btnReset.Click += new System.EventHandler(ResetClick);
            // 
            // btnExport
            // 
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(75, 23);
            btnExport.TabIndex = 6;
            btnExport.Text = "E&xport";
            btnExport.Click += new System.EventHandler(ExportClick);
            // 
            // btnHelp
            // 
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 7;
            btnHelp.Text = "&Help";
            btnHelp.Click += new System.EventHandler(HelpClick);
            // 
            // btnAbout
            // 
            btnAbout.Name = "btnAbout";
            btnAbout.Size = new Size(75, 23);
            btnAbout.TabIndex = 8;
            btnAbout.Text = "&About";
            btnAbout.Click += new System.EventHandler(AboutClick);
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 411);
            Controls.Add(dgvJobs);
            Controls.Add(pnlButtons);
            Icon = Properties.Resources.application;
            MinimumSize = new Size(800, 300);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new System.EventHandler(MainFormLoad);
            ((ISupportInitialize)dgvJobs).EndInit();
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
