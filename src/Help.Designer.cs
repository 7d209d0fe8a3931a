using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;

namespace ZenveRa.GUI
{
    partial class Help
    {
        private IContainer components = null;
        private RichEditControl helpEdit;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Help));
            helpEdit = new RichEditControl();
            SuspendLayout();
            // 
            // helpEdit
            // 
            helpEdit.BorderStyle = BorderStyles.NoBorder;
            helpEdit.Dock = DockStyle.Fill;
            helpEdit.Location = new Point(0, 0);
            helpEdit.LookAndFeel.Style = LookAndFeelStyle.Flat;
            helpEdit.Name = "helpEdit";
            helpEdit.Options.Behavior.Copy = DocumentCapability.Enabled;
            helpEdit.Options.Behavior.CreateNew = DocumentCapability.Disabled;
            helpEdit.Options.Behavior.Cut = DocumentCapability.Disabled;
            helpEdit.Options.Behavior.Drag = DocumentCapability.Disabled;
            helpEdit.Options.Behavior.Drop = DocumentCapability.Disabled;
            helpEdit.Options.Behavior.Open = DocumentCapability.Disabled;
            helpEdit.Options.Behavior.Paste = DocumentCapability.Disabled;
            helpEdit.Options.Behavior.Save = DocumentCapability.Disabled;
            helpEdit.Options.Behavior.SaveAs = DocumentCapability.Disabled;
            helpEdit.Options.Behavior.ShowPopupMenu = DocumentCapability.Enabled;
            helpEdit.Options.Behavior.Touch = DocumentCapability.Disabled;
            helpEdit.Options.Behavior.UseFontSubstitution = false;
            helpEdit.Options.Behavior.Zooming = DocumentCapability.Disabled;
            helpEdit.Options.MailMerge.KeepLastParagraph = false;
            helpEdit.ReadOnly = true;
            helpEdit.Size = new Size(925, 537);
            helpEdit.TabIndex = 0;
            // 
            // Help
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(925, 537);
            Controls.Add(helpEdit);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Help";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Help";
            ResumeLayout(false);
        }
    }
}
