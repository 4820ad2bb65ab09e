/*
 * Shows a report of rows fetched by ReportDataAccess.DMVT02PN_Get, filtered by a date range, a
 * voucher-number range and six more filter values passed to the constructor. The constructor
 * builds the controls, copies the two ranges into the input boxes and keeps the other filters in
 * private fields, then calls OnMakeReport, so the first query runs before the form is shown.
 * OnGenerateColumns sets the grid's columns, and Stt_CtMH_List turns the grid's selected rows into
 * a quoted id list.
 */
#region USING_DIRECTIVES

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.ReportForms
{
    public class FormDMVT02PNViewer : FormReportViewer
    {
        #region DESIGNER

        private System.ComponentModel.IContainer components = null;

        private TextControl txt_So_Ct2;
        private LabelControl lbl_So_Ct2;
        private TextControl txt_So_Ct1;
        private LabelControl lbl_So_Ct1;
        private TextDate txt_Ngay_Ct1;
        private LabelControl lbl_Ngay_Ct2;
        private LabelControl lbl_Ngay_Ct1;
        private TextDate txt_Ngay_Ct2;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each input box starts with the Value stored in the form's resources; the constructor
        /// then overwrites the date and number boxes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDMVT02PNViewer));
            this.txt_So_Ct2 = new RALNOBEX.Controls.TextControl();
            this.lbl_So_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txt_So_Ct1 = new RALNOBEX.Controls.TextControl();
            this.lbl_So_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lbl_Ngay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ngay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txt_So_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_So_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txt_So_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_So_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct2);

            this.ReportContainer.SplitterDistance = 72;
            // 
            // txt_So_Ct2
            // 
            this.txt_So_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_So_Ct2.CheckTextSearched = false;
            this.txt_So_Ct2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_So_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txt_So_Ct2.Location = new System.Drawing.Point(351, 42);
            this.txt_So_Ct2.MaxLength = 20;
            this.txt_So_Ct2.Name = "txt_So_Ct2";
            this.txt_So_Ct2.OldValue = null;
            this.txt_So_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txt_So_Ct2.TabIndex = 109;
            this.txt_So_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txt_So_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_So_Ct2.Value = resources.GetObject("txt_So_Ct2.Value");
            // 
            // lbl_So_Ct2
            // 
            this.lbl_So_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_So_Ct2.Location = new System.Drawing.Point(245, 38);
            this.lbl_So_Ct2.Name = "lbl_So_Ct2";
            this.lbl_So_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lbl_So_Ct2.TabIndex = 113;
            this.lbl_So_Ct2.Text = "-";
            this.lbl_So_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_So_Ct2.TextStringID = 342;
            // 
            // txt_So_Ct1
            // 
            this.txt_So_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_So_Ct1.CheckTextSearched = false;
            this.txt_So_Ct1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_So_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txt_So_Ct1.Location = new System.Drawing.Point(123, 42);
            this.txt_So_Ct1.MaxLength = 20;
            this.txt_So_Ct1.Name = "txt_So_Ct1";
            this.txt_So_Ct1.OldValue = null;
            this.txt_So_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txt_So_Ct1.TabIndex = 108;
            this.txt_So_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txt_So_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_So_Ct1.Value = resources.GetObject("txt_So_Ct1.Value");
            // 
            // lbl_So_Ct1
            // 
            this.lbl_So_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_So_Ct1.Location = new System.Drawing.Point(12, 38);
            this.lbl_So_Ct1.Name = "lbl_So_Ct1";
            this.lbl_So_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lbl_So_Ct1.TabIndex = 112;
            this.lbl_So_Ct1.Text = "Tá»« sá»";
            this.lbl_So_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_So_Ct1.TextStringID = 341;
            // 
            // txt_Ngay_Ct1
            // 
            this.txt_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Ngay_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txt_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.txt_Ngay_Ct1.Mask = "dd/mm/yyyy";
            this.txt_Ngay_Ct1.Name = "txt_Ngay_Ct1";
            this.txt_Ngay_Ct1.OldValue = null;
            this.txt_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txt_Ngay_Ct1.TabIndex = 106;
            this.txt_Ngay_Ct1.Value = resources.GetObject("txt_Ngay_Ct1.Value");
            // 
            // lbl_Ngay_Ct2
            // 
            this.lbl_Ngay_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_Ngay_Ct2.Location = new System.Drawing.Point(12, 6);
            this.lbl_Ngay_Ct2.Name = "lbl_Ngay_Ct2";
            this.lbl_Ngay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Ct2.TabIndex = 111;
            this.lbl_Ngay_Ct2.Text = "Tá»« ngÃ y";
            this.lbl_Ngay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ngay_Ct2.TextStringID = 273;
            // 
            // lbl_Ngay_Ct1
            // 
            this.lbl_Ngay_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_Ngay_Ct1.Location = new System.Drawing.Point(245, 6);
            this.lbl_Ngay_Ct1.Name = "lbl_Ngay_Ct1";
            this.lbl_Ngay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Ct1.TabIndex = 110;
            this.lbl_Ngay_Ct1.Text = "Ä n ngÃ y";
            this.lbl_Ngay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Ngay_Ct1.TextStringID = 272;
            // 
            // txt_Ngay_Ct2
            // 
            this.txt_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Ngay_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txt_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.txt_Ngay_Ct2.Mask = "dd/mm/yyyy";
            this.txt_Ngay_Ct2.Name = "txt_Ngay_Ct2";
            this.txt_Ngay_Ct2.OldValue = null;
            this.txt_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txt_Ngay_Ct2.TabIndex = 107;
            this.txt_Ngay_Ct2.Value = resources.GetObject("txt_Ngay_Ct2.Value");
      
            this.CheckDetailMost = true;
            
            // 
            // FormDMVT02LNViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormDMVT02LNViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// The filters are typed object and are passed on to the query unchanged, so null or DBNull
        /// reach DMVT02PN_Get as given.
        /// </summary>
        public FormDMVT02PNViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Hd, object ps_Ma_Bp, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt)
        {   
            InitializeComponent();     
      
            txt_Ngay_Ct1.Value = pd_Ngay_Ct1;
            txt_Ngay_Ct2.Value = pd_Ngay_Ct2;
            txt_So_Ct1.Value = ps_So_Ct1;
            txt_So_Ct2.Value = ps_So_Ct2;
        
            strMa_Hd = ps_Ma_Hd;
            strMa_Bp = ps_Ma_Bp;
            strMa_Dt = ps_Ma_Dt;
            strMa_Nx = ps_Ma_Nx;
            strMa_Kho = ps_Ma_Kho;
            strMa_Nh_Vt = ps_Ma_Nh_Vt;
            
            // This runs after the controls exist and all fields are set, because OnMakeReport
            // reads both the boxes and the fields.
            OnMakeReport();
        }

        #endregion

        #region PRIVATE_DATA
        /// <summary>
        /// These keep the constructor's filter values for every later OnMakeReport call; no control
        /// on the form shows or edits them.
        /// </summary>
        private object strMa_Hd = null;
        private object strMa_Bp = null;
        private object strMa_Nx = null;
        private object strMa_Kho = null;
        private object strMa_Nh_Vt = null;
        private object strMa_Dt = null;

        /// <summary>
        /// Stays empty until Stt_CtMH_List is read with at least one row selected.
        /// </summary>
        public string So_CtMH_List = string.Empty;        
        #endregion

        #region PROPERTIES

        public string Stt_CtMH_List
        {
            get
            {
                if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count>0)
                {
                    // Starting with the separator lets the ids join into a quoted list: selected
                    // rows with Id 5 and 7 give "','5','7','", in SelectedRows order.
                    string lst_Id = "','";                  
                    So_CtMH_List = string.Empty;
                    foreach (DataGridViewRow irow in DataGridBrowser.SelectedRows)
                    {
                        lst_Id += ((DataRowView)irow.DataBoundItem).Row["Id"].ToString() + 
                            "','";

                        // Reading this property also refills So_CtMH_List with the selected
                        // voucher numbers.
                        So_CtMH_List += ((DataRowView)irow.DataBoundItem).Row["So_Ct"].ToString() + "','";

                    }

                    if (!string.IsNullOrEmpty(So_CtMH_List))
                    {
                        // Drops only the final character of the built string.
                        So_CtMH_List = So_CtMH_List.Substring(0, So_CtMH_List.Length - 1);
                    }

                    return lst_Id;
                }
                else
                {
                    // With no selection the result is empty and So_CtMH_List keeps its last value.
                    return string.Empty;
                }
            }

        }
        
        #endregion
        
        #region OVERRIDE
        protected override void OnGenerateColumns()
        {
            // Each entry holds the data column name, the localized header, an alignment name and a
            // numeric format or null; the base call then builds the grid from this array.
            LocalColNames = new object[8][];
            LocalColNames[0] = new object[] { "Id", EZInstance.GetTextString(496), "MiddleCenter", null };
            LocalColNames[1] = new object[] { "Nha_CC_Ten", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(644), "MiddleLeft", null };
            LocalColNames[2] = new object[] { "Ma_Kho", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284), "MiddleCenter", null };
            LocalColNames[3] = new object[] { "So_Ct", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270), "MiddleLeft", null };
            LocalColNames[4] = new object[] { "Dien_Giai", EZInstance.GetTextString(345), "MiddleLeft", null };
            LocalColNames[5] = new object[] { "Ty_Gia", EZInstance.GetTextString(460), "MiddleRight", EZInstance.TextNumericFormat.ForeignAmount };
            LocalColNames[6] = new object[] { "Ma_Tte", EZInstance.GetTextString(375), "MiddleLeft", null };
            LocalColNames[7] = new object[] { "So_Luong", EZInstance.GetTextString(497), "MiddleRight", EZInstance.TextNumericFormat.LocalAmount };
            

            base.OnGenerateColumns();
        }
        
        protected override void OnMakeReport()
        {
            ReportDataAccess Dp_Report = new ReportDataAccess();

            // The boxes map onto shifted parameter names: the first date box fills pd_Ngay_Ct and
            // the second fills pd_Ngay_Ct1, and the number boxes follow the same pattern.
            LocalTable = Dp_Report.DMVT02PN_Get(EZInstance.Subsidiary,
                                    pd_Ngay_Ct: txt_Ngay_Ct1.Value,
                                    pd_Ngay_Ct1: txt_Ngay_Ct2.Value,
                                    ps_So_Ct: txt_So_Ct1.Value,
                                    ps_So_Ct1: txt_So_Ct2.Value,
                                    ps_Stt_Rec: (object)"",
                                    ps_Ma_Hd: strMa_Hd,
                                    ps_Ma_Bp: strMa_Bp,
                                    ps_Ma_Dt: strMa_Dt,
                                    ps_Ma_Nx: strMa_Nx,
                                    ps_Ma_Kho: strMa_Kho,
                                    ps_Ma_Nh_Vt: strMa_Nh_Vt
                                    );
            // LocalTable must be set before the base call, which works from it.
            base.OnMakeReport();
        }
        #endregion
    }
}
