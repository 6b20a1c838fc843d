// Stand-in for DevExpress editor settings (Repository, Controls, Utils), built on Windows Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        internal Action Changed;
        string formatString = "";
        FormatType formatType;

        public string FormatString
        {
            get => formatString;
            set { formatString = value ?? ""; Changed?.Invoke(); }
        }

        public FormatType FormatType
        {
            get => formatType;
            set { formatType = value; Changed?.Invoke(); }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Close, OK }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons) Add(b);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : ISupportInitialize
    {
        internal Action Changed;
        public void BeginInit() { }
        public void EndInit() => Changed?.Invoke();
    }

    public class RepositoryItemTimeEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItemDateEdit() { DisplayFormat.Changed = () => Changed?.Invoke(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        readonly TextBox box;
        /// <summary>
        /// DevExpress repository items have a public parameterless constructor and keep their own
        /// settings. This one, like the check and combo items below, can only be built internally
        /// around an existing TextBox, and its ReadOnly reads and writes that box directly.
        /// </summary>
        internal RepositoryItemMemoEdit(TextBox box) { this.box = box; }

        public bool ReadOnly
        {
            get => box.ReadOnly;
            set => box.ReadOnly = value;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly CheckBox box;
        internal RepositoryItemCheckEdit(CheckBox box) { this.box = box; }

        public string Caption
        {
            get => box.Text;
            set => box.Text = value;
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        readonly ComboBox box;
        internal RepositoryItemComboBox(ComboBox box) { this.box = box; }
        public ComboBox.ObjectCollection Items => box.Items;
    }
}
