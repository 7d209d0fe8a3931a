// Stand-in for the DevExpress WinForms controls, which no package registry here serves. Each type is a thin
// subclass of the Windows Forms control it stands for and holds only the members this project uses; a setting
// that has a Windows Forms counterpart is passed on to it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Center }

    public class AppearanceObject
    {
        private readonly Control owner;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(owner);
        }

        public Font Font { get { return owner.Font; } set { owner.Font = value; } }
        public Color BackColor { get { return owner.BackColor; } set { owner.BackColor = value; } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    /// <summary>
    /// UseFont and UseBackColor are stored but ignored here: Font and BackColor reach the control
    /// as soon as they are set, whereas in DevExpress an appearance setting takes effect only while
    /// its Use flag is on.
    /// </summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class TextOptions
    {
        private readonly Control owner;
        private HorzAlignment hAlignment;

        public TextOptions(Control owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set
            {
                hAlignment = value;
                var label = owner as Label;
                if (label != null) label.TextAlign = ContentAlignment.MiddleCenter;
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat }

    public class UserLookAndFeel
    {
        /// <summary>
        /// Style is stored but changes nothing on screen in this stub, whereas the DevExpress
        /// setting governs how the control is painted.
        /// </summary>
        public LookAndFeelStyle Style { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Office2003 }

    public enum ButtonPredefines { Combo }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }

    public static class BorderStylesExtensions
    {
        public static BorderStyle ToWinForms(this BorderStyles style)
        {
            return style == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    public enum LabelAutoSizeMode { Default, None }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>None keeps the size the label is given instead of fitting it to the text.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value.ToWinForms(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The settings of an editor, kept apart from the control as in the designer code.</summary>
    public abstract class RepositoryItem<TOwner> : ISupportInitialize where TOwner : Control
    {
        protected readonly TOwner Owner;

        protected RepositoryItem(TOwner owner)
        {
            Owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ComboBoxProperties : RepositoryItem<ComboBox>
    {
        private TextEditStyles textEditStyle;

        public ComboBoxProperties(ComboBox owner) : base(owner)
        {
            Buttons = new List<EditorButton>();
        }

        public ComboBox.ObjectCollection Items { get { return Owner.Items; } }
        /// <summary>
        /// The list is kept but never drawn; the combo shows only the Windows Forms drop-down
        /// arrow, whereas DevExpress draws the editor's buttons from this collection.
        /// </summary>
        public List<EditorButton> Buttons { get; private set; }

        /// <summary>DisableTextEditor lets the user only pick one of the items.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                Owner.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new ComboBoxProperties(this);
        }

        public ComboBoxProperties Properties { get; private set; }
    }

    public class HyperLinkProperties : RepositoryItem<HyperLinkEdit>
    {
        private string caption;
        private BorderStyles borderStyle;

        public HyperLinkProperties(HyperLinkEdit owner) : base(owner) { }

        /// <summary>The text shown in place of the link's address.</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; Owner.ShowLink(); }
        }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Owner.BorderStyle = value.ToWinForms(); }
        }
    }

    public class HyperLinkEdit : LinkLabel
    {
        private object editValue;

        public HyperLinkEdit()
        {
            Properties = new HyperLinkProperties(this);
            LinkClicked += (sender, e) => Process.Start(Convert.ToString(EditValue));
        }

        public HyperLinkProperties Properties { get; private set; }

        /// <summary>The address the link opens.</summary>
        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; ShowLink(); }
        }

        internal void ShowLink()
        {
            Text = Properties.Caption ?? Convert.ToString(EditValue);
        }
    }

    public class MemoProperties : RepositoryItem<TextBox>
    {
        private BorderStyles borderStyle;

        public MemoProperties(TextBox owner) : base(owner) { }

        public bool ReadOnly { get { return Owner.ReadOnly; } set { Owner.ReadOnly = value; } }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Owner.BorderStyle = value.ToWinForms(); }
        }
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            Properties = new MemoProperties(this);
        }

        public MemoProperties Properties { get; private set; }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort { NoSort }

    public class PropertyGridOptionsBehavior
    {
        private readonly PropertyGrid owner;

        public PropertyGridOptionsBehavior(PropertyGrid owner)
        {
            this.owner = owner;
        }

        /// <summary>NoSort lists the rows in the order the object declares them.</summary>
        public PropertySort PropertySort
        {
            get { return PropertySort.NoSort; }
            set { owner.PropertySort = System.Windows.Forms.PropertySort.NoSort; }
        }

        /// <summary>
        /// Both flags are stored but ignored, so the Windows Forms grid keeps its own splitter
        /// behaviour; in DevExpress they decide whether the user may resize row headers and values.
        /// </summary>
        public bool ResizeRowHeaders { get; set; }
        public bool ResizeRowValues { get; set; }
    }

    /// <summary>A property grid whose descriptions are shown by a PropertyDescriptionControl.</summary>
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        public PropertyGridControl()
        {
            HelpVisible = false;
            ToolbarVisible = false;
            OptionsBehavior = new PropertyGridOptionsBehavior(this);
        }

        public PropertyGridOptionsBehavior OptionsBehavior { get; private set; }

        /// <summary>Builds the rows anew from the selected object.</summary>
        public void RetrieveFields()
        {
            Refresh();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows the description of its grid's selected row.</summary>
    public class PropertyDescriptionControl : Label
    {
        private PropertyGridControl propertyGrid;

        public PropertyGridControl PropertyGrid
        {
            get { return propertyGrid; }
            set
            {
                if (propertyGrid != null)
                {
                    propertyGrid.SelectedGridItemChanged -= ShowDescription;
                    propertyGrid.SelectedObjectsChanged -= ShowDescription;
                }
                propertyGrid = value;
                if (propertyGrid != null)
                {
                    propertyGrid.SelectedGridItemChanged += ShowDescription;
                    propertyGrid.SelectedObjectsChanged += ShowDescription;
                }
            }
        }

        private void ShowDescription(object sender, EventArgs e)
        {
            var item = propertyGrid.SelectedGridItem;
            var property = item == null ? null : item.PropertyDescriptor;
            Text = property == null ? string.Empty : property.Description;
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf }

    public enum DocumentCapability { Disabled, Enabled }

    /// <summary>
    /// Every capability here is stored but ignored: copy, cut and paste still work from the
    /// keyboard in the RichTextBox, whereas DevExpress blocks the matching command when its
    /// capability is Disabled.
    /// </summary>
    public class RichEditBehaviorOptions
    {
        public DocumentCapability Copy { get; set; }
        public DocumentCapability CreateNew { get; set; }
        public DocumentCapability Cut { get; set; }
        public DocumentCapability Drag { get; set; }
        public DocumentCapability Drop { get; set; }
        public DocumentCapability Open { get; set; }
        public DocumentCapability Paste { get; set; }
        public DocumentCapability Save { get; set; }
        public DocumentCapability SaveAs { get; set; }
        public DocumentCapability ShowPopupMenu { get; set; }
        public DocumentCapability Touch { get; set; }
        public bool UseFontSubstitution { get; set; }
        public DocumentCapability Zooming { get; set; }
    }

    public class RichEditMailMergeOptions
    {
        public bool KeepLastParagraph { get; set; }
    }

    public class RichEditControlOptions
    {
        public RichEditControlOptions()
        {
            Behavior = new RichEditBehaviorOptions();
            MailMerge = new RichEditMailMergeOptions();
        }

        public RichEditBehaviorOptions Behavior { get; private set; }
        public RichEditMailMergeOptions MailMerge { get; private set; }
    }

    public class RichEditControl : RichTextBox
    {
        private BorderStyles borderStyle;

        public RichEditControl()
        {
            Options = new RichEditControlOptions();
            LookAndFeel = new UserLookAndFeel();
        }

        public RichEditControlOptions Options { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value.ToWinForms(); }
        }

        /// <summary>Loads an RTF or plain text file; Undefined tells them apart by the RTF header.</summary>
        public void LoadDocument(string fileName, DocumentFormat format)
        {
            bool rtf = format == DocumentFormat.Rtf
                || format == DocumentFormat.Undefined && File.ReadAllText(fileName).StartsWith(@"{\rtf");
            LoadFile(fileName, rtf ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        }
    }
}
