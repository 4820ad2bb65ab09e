/*
 * Shows a report over a start and end date with an optional item code. The constructor fills both
 * date boxes from the shared working range in EZInstance. OnGenerateColumns defines nine columns
 * before the inherited column build. OnMakeReport requires both dates, saves them, builds a
 * two-date caption and fills LocalTable from ReportDataAccess.KNS02_Get before calling the
 * inherited step. OnSendParameters then passes the caption, and a title line only when an item
 * code is given, to StimulReport.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Form para exibição do relatório Kardex de item no estoque
	/// </summary>
	public class FormKNS02Viewer : RALNOBEX.Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;

		private RALNOBEX.Controls.TextControl textControl2;
		private RALNOBEX.Controls.TextSearch txtCodIte;
		private RALNOBEX.Controls.LabelControl labelControl2;
		private RALNOBEX.Controls.TextDate txtDTF;
		private RALNOBEX.Controls.LabelControl labelControl3;
		/// <summary>
		/// Start date box; its value is saved to StartWorkingDate and passed as the first date to
		/// KNS02_Get.
		/// </summary>
		private RALNOBEX.Controls.TextDate txtDTI;
		private RALNOBEX.Controls.LabelControl labelControl1;

		/// <summary>
		/// InitializeComponent first loads the date values from resources; the lines below then
		/// overwrite them with the shared working range.
		/// </summary>
		public FormKNS02Viewer()
		{
			//
			// Required for designer support
			//
			InitializeComponent();
			//
			// Values default on form controls
			//
			txtDTI.Value					= EZInstance.StartWorkingDate;
			txtDTF.Value					= EZInstance.EndWorkingDate;
		}

		protected override void OnGenerateColumns()
		{
			// The first four rows use header prefix string 322 and the third element "-1"; the
			// last five use "100" and no numeric format.
			LocalColNames = new object[][]
				{
					new object[] { "ID", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(644, true), "-1", null },
					new object[] { "Documento", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(1184, true), "-1", null },
					new object[] { "Descricao", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(323, true), "-1", null },
					new object[] { "Pessoa", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(2090, true), "-1", null },
					new object[] { "Lançamento", EZInstance.GetTextString(2091, false) + " - " + EZInstance.GetTextString(2092, true), "100", null },
					new object[] { "Use Before", EZInstance.GetTextString(2091, false) + " - " + EZInstance.GetTextString(2093, true), "100", null },
					new object[] { "Lote", EZInstance.GetTextString(2094, true), "100", null },
					new object[] { "Situação", EZInstance.GetTextString(2095, true), "100", null },
					new object[] { "Cliente/Fornecedor", EZInstance.GetTextString(2096, true), "100", null }
				};
			//
			// Generate columns, inherited method
			//
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Both dates go back to EZInstance before any data is read, so the next screen opened
		/// starts from this range. An empty date box makes no report.
		/// </summary>
		protected override void OnMakeReport()
		{
			// Both boxes must hold a DateTime; if either does not, neither date is stored, no data
			// is read and the inherited OnMakeReport is not called.
			if (!(txtDTI.Value is DateTime) || !(txtDTF.Value is DateTime))
				return;
			//
			// Keep user date on controls
			//
			EZInstance.StartWorkingDate = (DateTime)txtDTI.Value;
			EZInstance.EndWorkingDate = (DateTime)txtDTF.Value;
			//
			// Make parameters date and time string
			//
			DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", txtDTI.Value) + 
				": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", txtDTF.Value);

			// The caption above is report string 273, the start date as dd/MM/yyyy, ": ", string
			// 1322 and the end date in the same form. KNS02_Get takes start, then end, then the
			// item code, which may be empty since txtCodIte has EmptyIsValid set.
			NorvaVel.ReportDataAccess ob = new NorvaVel.ReportDataAccess();
			//
			// Read data table from database
			//
			LocalTable = ob.KNS02_Get(
				EZInstance.Subsidiaries, 
				txtDTI.Value,
				txtDTF.Value,
				txtCodIte.Value,
				CurrencyIndex,
				EZInstance.DefLanguage,
				EZInstance.UserName);
			//
			// Inherited OnMakeReport
			//
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			StimulReport["DateTimeString"] = DateTimeString;

			// Without an item code, no TextForTitle is sent; with one, it joins report string 323,
			// the typed code and the looked-up description from textControl2.
			if (!string.IsNullOrEmpty(txtCodIte.Value.ToString()))
			{
				StimulReport["TextForTitle"] = EZInstance.GetReportString(323) + ": " + txtCodIte.Text + " - " + textControl2.Text;
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS02Viewer));
			this.textControl2 = new RALNOBEX.Controls.TextControl();
			this.txtCodIte = new RALNOBEX.Controls.TextSearch();
			this.labelControl2 = new RALNOBEX.Controls.LabelControl();
			this.txtDTF = new RALNOBEX.Controls.TextDate();
			this.labelControl3 = new RALNOBEX.Controls.LabelControl();
			this.txtDTI = new RALNOBEX.Controls.TextDate();
			this.labelControl1 = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.textControl2);
			this.ReportContainer.Panel1.Controls.Add(this.txtCodIte);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
			this.ReportContainer.Panel1.Controls.Add(this.txtDTF);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
			this.ReportContainer.Panel1.Controls.Add(this.txtDTI);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
			this.ReportContainer.SplitterDistance = 72;
			// 
			// textControl2
			// 
			this.textControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textControl2.BackColor = System.Drawing.SystemColors.Control;
			this.textControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textControl2.CheckTextSearched = false;
			this.textControl2.Enabled = false;
			this.textControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.textControl2.ForeColor = System.Drawing.Color.Blue;
			this.textControl2.Location = new System.Drawing.Point(229, 45);
			this.textControl2.Name = "textControl2";
			this.textControl2.OldValue = null;
			this.textControl2.Size = new System.Drawing.Size(458, 13);
			this.textControl2.TabIndex = 6;
			this.textControl2.Value = ((object)(resources.GetObject("textControl2.Value")));
			// 
			// txtCodIte
			// 
			this.txtCodIte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCodIte.CheckTextSearched = false;
			this.txtCodIte.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCodIte.EmptyIsValid = true;
			this.txtCodIte.FieldDisplay = "Descricao";
			this.txtCodIte.FieldName = "";
			this.txtCodIte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtCodIte.FoundIsValid = true;
			this.txtCodIte.Location = new System.Drawing.Point(123, 42);
			this.txtCodIte.MaxLength = 32;
			this.txtCodIte.Name = "txtCodIte";
			this.txtCodIte.OldValue = null;
			this.txtCodIte.Size = new System.Drawing.Size(100, 20);
			this.txtCodIte.TabIndex = 5;
			this.txtCodIte.TableName = "Catalogo";
			this.txtCodIte.TextDisplay = this.textControl2;
			this.txtCodIte.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtCodIte.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtCodIte.Value = ((object)(resources.GetObject("txtCodIte.Value")));
			// 
			// labelControl2
			// 
			this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl2.Location = new System.Drawing.Point(12, 38);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(100, 28);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = "Cód. Item";
			this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl2.TextStringID = 323;
			// 
			// txtDTF
			// 
			this.txtDTF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDTF.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtDTF.Location = new System.Drawing.Point(351, 10);
			this.txtDTF.Mask = "00/00/0000";
			this.txtDTF.Name = "txtDTF";
			this.txtDTF.OldValue = null;
			this.txtDTF.Size = new System.Drawing.Size(100, 20);
			this.txtDTF.TabIndex = 3;
			this.txtDTF.Value = ((object)(resources.GetObject("txtDTF.Value")));
			// 
			// labelControl3
			// 
			this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl3.Location = new System.Drawing.Point(245, 6);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(100, 28);
			this.labelControl3.TabIndex = 2;
			this.labelControl3.Text = "Data final";
			this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl3.TextStringID = 272;
			// 
			// txtDTI
			// 
			this.txtDTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDTI.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtDTI.Location = new System.Drawing.Point(123, 10);
			this.txtDTI.Mask = "00/00/0000";
			this.txtDTI.Name = "txtDTI";
			this.txtDTI.OldValue = null;
			this.txtDTI.Size = new System.Drawing.Size(100, 20);
			this.txtDTI.TabIndex = 1;
			this.txtDTI.Value = ((object)(resources.GetObject("txtDTI.Value")));
			// 
			// labelControl1
			// 
			this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl1.Location = new System.Drawing.Point(12, 6);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(100, 28);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Data inicial";
			this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl1.TextStringID = 273;
			// 
			// FormKardex
			// 
			CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Name = "FormKardex";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
