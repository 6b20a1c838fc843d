// Stand-in for DevExpress reports and print preview, built on Windows Forms.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string Name { get; set; }
        public virtual string DisplayName => string.IsNullOrEmpty(Name) ? GetType().Name : Name;
        public List<Band> Bands { get; } = new List<Band>();

        /// <summary>
        /// ShowPreview here opens a plain form with the data rows in a grid and each band's control
        /// texts as labels. DevExpress instead lays out the report bands and renders them into
        /// printable pages.
        /// </summary>
        public void ShowPreview() => new PrintPreviewFormEx(DisplayName, DataSource, Bands).Show();
    }

    public abstract class Band
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class ReportFooterBand : Band { }

    public class XRControl
    {
        public string Text { get; set; }
    }

    public class XRLabel : XRControl { }
}

namespace DevExpress.XtraPrinting
{
    public class PrintPreviewFormEx : XtraForm
    {
        public DataGridView Grid { get; }

        //the rows in a grid, each band's controls as labels under it
        public PrintPreviewFormEx(string title, object data, IEnumerable<Band> bands)
        {
            if (data is DataSet ds) data = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            Text = title;
            Size = new System.Drawing.Size(800, 600);
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                DataSource = data is DataTable || data is IList ? data : null
            };
            int rows = data is DataTable t ? t.Rows.Count : data is IList l ? l.Count : 0;
            Controls.Add(Grid);
            Controls.Add(new Label { Dock = DockStyle.Bottom, Text = rows + " rows" });
            foreach (Band band in bands)
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
                foreach (XRControl control in band.Controls)
                    panel.Controls.Add(new Label { AutoSize = true, Text = control.Text });
                Controls.Add(panel);
            }
        }
    }
}
