/*
 * Holds the constructor, disposal and control fields of a report filter form: a date box, three
 * search boxes each paired with a read-only text display, and an option box, whose values feed the
 * report query.
 */
namespace RALNOBEX.ReportForms
{
    public partial class FormVTH04EViewer : Controls.FormReportViewer
    {
        public FormVTH04EViewer()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the shared end working date replaces the
            // designer's value; making the report writes the chosen date back.
            TextDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal; it can still be null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private Controls.TextControl textControl1;
        private Controls.TextSearch textSearch1;
        private Controls.LabelControl labelControl1;
        private Controls.TextDate TextDate;
        private Controls.LabelControl labelControl2;
        private Controls.LabelControl labelControl3;
        private Controls.TextSearch textSearch3;
        private Controls.TextControl textControl3;
        private Controls.LabelControl labelControl4;
        private Controls.TextOption textOption1;
        private Controls.LabelControl labelControl6;
        private Controls.TextControl textControl2;
        private Controls.TextSearch textSearch2;
        private Controls.LabelControl labelControl5;
    }
}
