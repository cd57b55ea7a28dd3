// Stand-in for the DevExpress editors (no registry here serves them): only the types and members
// that the project's forms use, each on the Windows Forms control that does the same work.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }

    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public readonly ButtonPredefines Kind;
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    internal static class BorderStyleMap
    {
        internal static BorderStyle ToWinForms(BorderStyles value)
        {
            return value == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        }
    }
}

namespace DevExpress.XtraEditors.DataProcessing
{
    /// <summary>
    /// Keeps the namespace that a form's using line names; the forms use none of its types.
    /// </summary>
    internal class NamespaceMarker { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private readonly TextBoxBase owner;

        internal RepositoryItemTextEdit(TextBoxBase owner) { this.owner = owner; }

        public bool ReadOnly
        {
            get { return owner.ReadOnly; }
            set { owner.ReadOnly = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemComboBox : ISupportInitialize
    {
        private readonly ComboBox owner;
        /// <summary>
        /// Buttons, DisplayFormat and EditFormat are only kept in this stub: the ComboBox shows its
        /// own drop-down arrow and formats nothing. In DevExpress they set the editor's buttons and
        /// format the shown and edited value.
        /// </summary>
        public readonly EditorButtonCollection Buttons = new EditorButtonCollection();
        public readonly FormatInfo DisplayFormat = new FormatInfo();
        public readonly FormatInfo EditFormat = new FormatInfo();

        internal RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }

        public ComboBox.ObjectCollection Items
        {
            get { return owner.Items; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum LineLocation { Default, None, Top, Bottom, Left, Right, Center }

    public class LabelControl : Label
    {
        public readonly AppearanceObject Appearance;
        public LineLocation LineLocation;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        /// <summary>
        /// Any mode but None sizes the label to its text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            set { AutoSize = value != LabelAutoSizeMode.None; }
        }

        public new BorderStyles BorderStyle
        {
            set { base.BorderStyle = BorderStyleMap.ToWinForms(value); }
        }
    }

    public class SimpleButton : Button
    {
        public readonly AppearanceObject Appearance;

        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            ImageAlign = ContentAlignment.MiddleLeft;
        }

        public bool AllowFocus
        {
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class TextEdit : TextBox
    {
        public readonly RepositoryItemTextEdit Properties;

        /// <summary>
        /// Enter moves the focus to the next control in the tab order.
        /// </summary>
        public bool EnterMoveNextControl;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
            {
                Parent.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public readonly RepositoryItemComboBox Properties;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        /// <summary>
        /// This stub keeps no value object: EditValue reads back the box text as a string. In
        /// DevExpress it returns the object that was set.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = System.Convert.ToString(value); }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle
        {
            set { base.BorderStyle = BorderStyleMap.ToWinForms(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
