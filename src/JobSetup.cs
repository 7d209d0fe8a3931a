/*
 * Dialog that edits a JobConfiguration in two property grids: one for the general job settings and
 * one for the source settings chosen in a source-type combo box. The constructor binds both grids
 * and fills the combo from the SourceType enum. Changing the combo replaces the source settings
 * object and rebinds the grids. Pressing OK forces the active grid to validate by moving focus,
 * then raises Confirmed so subscribers can veto closing; only an uncanceled confirmation sets
 * DialogResult to OK.
 */
using System.ComponentModel;
using DevExpress.XtraVerticalGrid;
using ZenveRa.Common;
using System;
using System.Collections.Generic;
using ZenveRa.Utils;
using System.Windows.Forms;

namespace ZenveRa.GUI
{
    public class JobSetup : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabPage tpSource;
        private DevExpress.XtraEditors.LabelControl lblSourceType;
        private DevExpress.XtraEditors.PanelControl pcSourcePropertyPanel;
        private DevExpress.XtraVerticalGrid.PropertyGridControl pgcSourcePropertyEditor;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl pdcSourceDescription;
        private DevExpress.XtraEditors.ComboBoxEdit cbSourceType;
        private DevExpress.XtraTab.XtraTabPage tpGeneral;
        private DevExpress.XtraVerticalGrid.PropertyGridControl pgcGeneral;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl pdgGeneral;
        private DevExpress.XtraTab.XtraTabControl tcSetup;

        /// <summary>
        /// The object being edited; the grids write their edits straight into it, so callers read
        /// it after the dialog closes.
        /// </summary>
        public JobConfiguration Configuration { get; private set; }

        public JobSetup(JobConfiguration configuration = null)
        {
            InitializeComponent();
            // A null argument yields a fresh default configuration, so the grids always have an
            // object to bind.
            Configuration = configuration ?? new JobConfiguration();

            pgcGeneral.SelectedObject = Configuration;            
            pgcSourcePropertyEditor.SelectedObject = Configuration.SourceConfiguration;
            pgcGeneral.RetrieveFields();
            pgcSourcePropertyEditor.RetrieveFields();

            // Items are added in ascending enum value order, and the combo index is then used as
            // the enum value both below and in the handler; this mapping holds only while the
            // SourceType values run 0, 1, 2 and so on.
            foreach (SourceType sourceType in Enum.GetValues(typeof (SourceType)))
                cbSourceType.Properties.Items.Add(sourceType.GetDescription());
            // With no source configuration the combo stays unselected.
            if (Configuration.SourceConfiguration != null) cbSourceType.SelectedIndex = (int) Configuration.SourceConfiguration.SourceType;

            // The handler is attached after the initial selection, so setting SelectedIndex above
            // does not replace the existing source configuration with a fresh one.
            cbSourceType.SelectedIndexChanged += SourceTypeSelectedIndexChanged;
        }

        public bool ReadOnly {
            // Reports only the OK button state. Setting it to true also locks the source-type
            // combo through TypeReadOnly.
            get { return !btnOK.Enabled; }
            set { TypeReadOnly = value; btnOK.Enabled = pgcSourcePropertyEditor.Enabled = pgcGeneral.Enabled = !value; }
        }

        public bool TypeReadOnly {
            get { return !cbSourceType.Enabled; }
            set { cbSourceType.Enabled = !value; }
        }


        /// <summary>
        /// Some code to take care of the various source types
        /// </summary>
        private void SourceTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Cast back from the combo position, relying on the same index-to-value mapping as the
            // constructor.
            var sourceType = (SourceType)cbSourceType.SelectedIndex;
            switch (sourceType)
            {
                case SourceType.GoogleActivityAdmin:
                    // Each choice creates a new default settings object, so values entered for the
                    // previous source type are discarded. A type with no case here keeps the
                    // current settings object.
                    Configuration.SourceConfiguration = new GoogleActivitySourceAdminConfiguration();
                    break;
                case SourceType.GoogleActivityDocs:
                    Configuration.SourceConfiguration = new GoogleActivitySourceDocsConfiguration();
                    break;
                case SourceType.GoogleActivityLogin:
                    Configuration.SourceConfiguration = new GoogleActivitySourceLoginConfiguration();
                    break;
                case SourceType.Cloud:
                    Configuration.SourceConfiguration = new AmazonSourceConfiguration();
                    break;
            }

            // Rebinding and RetrieveFields rebuild the grid rows for the new object's properties.
            this.pgcGeneral.SelectedObject = this.Configuration;
            this.pgcSourcePropertyEditor.SelectedObject = this.Configuration.SourceConfiguration;
            this.pgcGeneral.RetrieveFields();
            this.pgcSourcePropertyEditor.RetrieveFields();
        }

        public event JobSetupConfirmation Confirmed;

        private void OnConfirmed(CancelEventArgs e)
        {
            // Copying the delegate to a local means a handler removed between the check and the
            // call cannot cause a null invocation.
            JobSetupConfirmation confirmed = this.Confirmed;
            if (confirmed != null)
            {
                confirmed(this, e);
            }
        }

        private void OKClick(object sender, EventArgs e)
        {
            // Lets validation stop focus from leaving an invalid field during this attempt.
            AutoValidate = AutoValidate.EnablePreventFocusChange;
            // Index 0 is General and 1 is Source, following the order the pages are added in
            // InitializeComponent. Focusing the visible grid first makes the next focus move
            // validate it.
            switch (tcSetup.SelectedTabPageIndex)
            {
                case 0:
                    pgcGeneral.Focus();
                    break;
                case 1:
                    pgcSourcePropertyEditor.Focus();
                    break;
            }

            // Focus returns false when validation kept focus in the grid, so the dialog stays
            // open.
            if (btnOK.Focus())
            {
                var confirmation = new CancelEventArgs();
                OnConfirmed(confirmation);
                
                // Any Confirmed handler that sets Cancel keeps the dialog open without a result.
                if (confirmation.Cancel == false)
                    DialogResult = DialogResult.OK;
            }
            else
            {
                // Restores the form's setting of no automatic validation after a failed attempt.
                AutoValidate = AutoValidate.Disable;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobSetup));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tpSource = new DevExpress.XtraTab.XtraTabPage();
            this.lblSourceType = new DevExpress.XtraEditors.LabelControl();
            this.pcSourcePropertyPanel = new DevExpress.XtraEditors.PanelControl();
            this.pgcSourcePropertyEditor = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.pdcSourceDescription = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.cbSourceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.pgcGeneral = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.pdgGeneral = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.tcSetup = new DevExpress.XtraTab.XtraTabControl();
            this.tpSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSourcePropertyPanel)).BeginInit();
            this.pcSourcePropertyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgcSourcePropertyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSourceType.Properties)).BeginInit();
            this.tpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgcGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSetup)).BeginInit();
            this.tcSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(201, 469);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(282, 469);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.OKClick);
            // 
            // tpSource
            // 
            this.tpSource.Controls.Add(this.lblSourceType);
            this.tpSource.Controls.Add(this.pcSourcePropertyPanel);
            this.tpSource.Controls.Add(this.cbSourceType);
            this.tpSource.Name = "tpSource";
            this.tpSource.Size = new System.Drawing.Size(378, 435);
            this.tpSource.Text = "Source";
            // 
            // lblSourceType
            // 
            this.lblSourceType.Location = new System.Drawing.Point(10, 25);
            this.lblSourceType.Name = "lblSourceType";
            this.lblSourceType.Size = new System.Drawing.Size(64, 13);
            this.lblSourceType.TabIndex = 4;
            this.lblSourceType.Text = "Source Type:";
            // 
            // pcSourcePropertyPanel
            // 
            this.pcSourcePropertyPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcSourcePropertyPanel.Controls.Add(this.pgcSourcePropertyEditor);
            this.pcSourcePropertyPanel.Controls.Add(this.pdcSourceDescription);
            this.pcSourcePropertyPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcSourcePropertyPanel.Location = new System.Drawing.Point(0, 65);
            this.pcSourcePropertyPanel.Name = "pcSourcePropertyPanel";
            this.pcSourcePropertyPanel.Size = new System.Drawing.Size(378, 370);
            this.pcSourcePropertyPanel.TabIndex = 3;
            // 
            // pgcSourcePropertyEditor
            // 
            this.pgcSourcePropertyEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcSourcePropertyEditor.Location = new System.Drawing.Point(0, 0);
            this.pgcSourcePropertyEditor.Name = "pgcSourcePropertyEditor";
            this.pgcSourcePropertyEditor.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgcSourcePropertyEditor.OptionsBehavior.ResizeRowHeaders = false;
            this.pgcSourcePropertyEditor.OptionsBehavior.ResizeRowValues = false;
            this.pgcSourcePropertyEditor.Size = new System.Drawing.Size(378, 261);
            this.pgcSourcePropertyEditor.TabIndex = 3;
            // 
            // pdcSourceDescription
            // 
            this.pdcSourceDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pdcSourceDescription.Location = new System.Drawing.Point(0, 261);
            this.pdcSourceDescription.Name = "pdcSourceDescription";
            this.pdcSourceDescription.PropertyGrid = this.pgcSourcePropertyEditor;
            this.pdcSourceDescription.Size = new System.Drawing.Size(378, 109);
            this.pdcSourceDescription.TabIndex = 2;
            this.pdcSourceDescription.TabStop = false;
            // 
            // cbSourceType
            // 
            this.cbSourceType.Location = new System.Drawing.Point(80, 22);
            this.cbSourceType.Name = "cbSourceType";
            this.cbSourceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSourceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSourceType.Size = new System.Drawing.Size(255, 20);
            this.cbSourceType.TabIndex = 2;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.pgcGeneral);
            this.tpGeneral.Controls.Add(this.pdgGeneral);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(378, 435);
            this.tpGeneral.Text = "General";
            // 
            // pgcGeneral
            // 
            this.pgcGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcGeneral.Location = new System.Drawing.Point(0, 0);
            this.pgcGeneral.Name = "pgcGeneral";
            this.pgcGeneral.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgcGeneral.OptionsBehavior.ResizeRowHeaders = false;
            this.pgcGeneral.OptionsBehavior.ResizeRowValues = false;
            this.pgcGeneral.Size = new System.Drawing.Size(378, 324);
            this.pgcGeneral.TabIndex = 5;
            // 
            // pdgGeneral
            // 
            this.pdgGeneral.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pdgGeneral.Location = new System.Drawing.Point(0, 324);
            this.pdgGeneral.Name = "pdgGeneral";
            this.pdgGeneral.PropertyGrid = this.pgcGeneral;
            this.pdgGeneral.Size = new System.Drawing.Size(378, 111);
            this.pdgGeneral.TabIndex = 4;
            this.pdgGeneral.TabStop = false;
            // 
            // tcSetup
            // 
            this.tcSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcSetup.Location = new System.Drawing.Point(0, 0);
            this.tcSetup.Name = "tcSetup";
            this.tcSetup.SelectedTabPage = this.tpGeneral;
            this.tcSetup.Size = new System.Drawing.Size(384, 463);
            this.tcSetup.TabIndex = 0;
            this.tcSetup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpGeneral,
            this.tpSource});
            // 
            // JobSetup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 501);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tcSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 520);
            this.Name = "JobSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Job Configuration";
            this.tpSource.ResumeLayout(false);
            this.tpSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSourcePropertyPanel)).EndInit();
            this.pcSourcePropertyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgcSourcePropertyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSourceType.Properties)).EndInit();
            this.tpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgcGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSetup)).EndInit();
            this.tcSetup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
