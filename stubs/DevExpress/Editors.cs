// Stand-in for DevExpress.XtraEditors, built on Windows Forms.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// In this stub XtraForm adds nothing to Form, so the DevExpress skins and look-and-feel
    /// settings of the real XtraForm do not apply.
    /// </summary>
    public class XtraForm : Form { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    /// <summary>
    /// This stub derives SimpleButton from the standard Windows Forms Button, unlike DevExpress,
    /// whose SimpleButton comes from its own control hierarchy.
    /// </summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
    }

    public abstract class BaseEdit : UserControl
    {
        Control inner;

        protected T Host<T>(T c) where T : Control
        {
            inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            return c;
        }

        public override string Text
        {
            get => inner?.Text ?? base.Text;
            set { if (inner != null) inner.Text = value; else base.Text = value; }
        }
    }

    public class DateEdit : BaseEdit
    {
        readonly DateTimePicker picker;
        object editValue;
        bool sync;

        public DateEdit()
        {
            picker = Host(new DateTimePicker { Format = DateTimePickerFormat.Custom });
            picker.ValueChanged += (s, e) => { if (!sync) EditValue = picker.Value; };
            Properties.Changed = Display;
            Display();
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public event EventHandler EditValueChanged;

        string Format => string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)
            ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern : Properties.DisplayFormat.FormatString;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Display();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DateTime DateTime
        {
            get => editValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public override string Text
        {
            get => editValue is DateTime d ? d.ToString(Format) : "";
            set => EditValue = string.IsNullOrWhiteSpace(value) ? null : (object)DateTime.Parse(value);
        }

        void Display()
        {
            sync = true;
            if (editValue is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime)
            {
                picker.Value = d;
                picker.CustomFormat = Format;
            }
            else picker.CustomFormat = " ";
            sync = false;
        }
    }

    public class MemoEdit : BaseEdit
    {
        public MemoEdit()
        {
            Properties = new RepositoryItemMemoEdit(Host(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }));
        }

        public RepositoryItemMemoEdit Properties { get; }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;

        public CheckEdit()
        {
            box = Host(new CheckBox());
            box.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, EventArgs.Empty);
            Properties = new RepositoryItemCheckEdit(box);
        }

        public RepositoryItemCheckEdit Properties { get; }
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => box.Checked;
            set => box.Checked = value;
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox box;

        public ComboBoxEdit()
        {
            box = Host(new ComboBox());
            box.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties = new RepositoryItemComboBox(box);
        }

        public RepositoryItemComboBox Properties { get; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => box.SelectedIndex;
            set => box.SelectedIndex = value;
        }

        public object SelectedItem
        {
            get => box.SelectedItem;
            set => box.SelectedItem = value;
        }
    }
}
