/*
 * Shows a report for one end date and an optional item code. The constructor fills the date box
 * from EZInstance.EndWorkingDate. OnGenerateColumns defines six columns and then runs the
 * inherited column build. OnMakeReport checks the date, stores it back, builds the date caption
 * and fills LocalTable from ReportDataAccess.KNS01_Get before calling the inherited step.
 * OnSendParameters then hands the caption to StimulReport, plus a title line when an item code was
 * entered.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
	public class FormKNS01Viewer : RALNOBEX.Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disabled, borderless blue box that txtCodIte uses as its TextDisplay, so it shows the
		/// "Descricao" field of the item found in "Catalogo"; OnSendParameters reads its text for
		/// the title.
		/// </summary>
		private RALNOBEX.Controls.TextControl textControl2;
		private RALNOBEX.Controls.TextSearch txtCodIte;
		private RALNOBEX.Controls.LabelControl labelControl2;
		private RALNOBEX.Controls.TextDate txtDTF;
		private RALNOBEX.Controls.LabelControl labelControl3;

		public FormKNS01Viewer()
		{
			//
			// Required for designer support
			//
			InitializeComponent();
			//
			// Values default on form controls
			//
			txtDTF.Value					= EZInstance.EndWorkingDate;
		}

		protected override void OnGenerateColumns()
		{
			// Each row holds a field name, a header made of two text strings joined by " - ", the
			// string "-1" or "100", and a numeric format that only the two quantity rows set.
			LocalColNames = new object[][]
				{
					new object[] { "ID", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(644, true), "-1", null },
					new object[] { "Documento", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(1184, true), "-1", null },
					new object[] { "Descricao", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(323, true), "-1", null },
					new object[] { "Pessoa", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(2090, true), "-1", null },
					new object[] { "Qtd Entrada", EZInstance.GetTextString(2089, false) + " - " + EZInstance.GetTextString(1025, true), "100", EZInstance.TextNumericFormat.Quantity },
					new object[] { "Qtd Saída", EZInstance.GetTextString(2089, false) + " - " + EZInstance.GetTextString(1362, true), "100", EZInstance.TextNumericFormat.Quantity }
				};
			//
			// Generate columns, inherited method
			//
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// If the date box holds anything but a DateTime, nothing is stored, no data is read
			// and the inherited OnMakeReport is skipped. Because the constructor reads
			// EndWorkingDate, the date saved below becomes the starting value of the next viewer
			// built.
			if (!(txtDTF.Value is DateTime))
				return;
			//
			// Keep user date on controls
			//
			EZInstance.EndWorkingDate = (DateTime)txtDTF.Value;
			//
			// Make parameters date and time string
			//
			DateTimeString = EZInstance.GetReportString(272) + ": " + string.Format("{0:dd/MM/yyyy}", txtDTF.Value);

			NorvaVel.ReportDataAccess ob = new NorvaVel.ReportDataAccess();
			//
			// Read data table from database
			//
			LocalTable = ob.KNS01_Get(
				EZInstance.Subsidiaries, 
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

			// The title is only set for a non-empty item code: report string 323, the typed code
			// and the description shown in textControl2.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS01Viewer));
			this.textControl2 = new RALNOBEX.Controls.TextControl();
			this.txtCodIte = new RALNOBEX.Controls.TextSearch();
			this.labelControl2 = new RALNOBEX.Controls.LabelControl();
			this.txtDTF = new RALNOBEX.Controls.TextDate();
			this.labelControl3 = new RALNOBEX.Controls.LabelControl();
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
			this.txtDTF.Location = new System.Drawing.Point(123, 10);
			this.txtDTF.Mask = "00/00/0000";
			this.txtDTF.Name = "txtDTF";
			this.txtDTF.OldValue = null;
			this.txtDTF.Size = new System.Drawing.Size(100, 20);
			this.txtDTF.TabIndex = 1;
			this.txtDTF.Value = ((object)(resources.GetObject("txtDTF.Value")));
			// 
			// labelControl3
			// 
			this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelControl3.Location = new System.Drawing.Point(12, 6);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(100, 28);
			this.labelControl3.TabIndex = 0;
			this.labelControl3.Text = "Data final";
			this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl3.TextStringID = 272;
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
