/*
 * Edits one opening row held by FormCDZ1Lister. OnShow copies columns of LocalCurrentRow into the
 * controls, and OnReset zeroes both amounts for a new entry. OnSave checks the dates and input,
 * writes the controls into a new or the current DataRow, saves it through CDZDataAccess and
 * updates LocalTable. The three constructor values become UserDefined1 to UserDefined3: the first
 * two are read as dates and the third is written to ODZ1_GUID. The one-letter option field decides
 * which table the code search uses, and it clears the code whenever the option changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Opening
{
	public class FormCDZ1Editor : Controls.FormOpenningEditor
	{
		private System.ComponentModel.IContainer components = null;
		private RALNOBEX.Controls.TextControl tcTIT_LIBELLE;
		private RALNOBEX.Controls.TextControl tcTIE_LIBELLE;
		private RALNOBEX.Controls.TextSearch tsTIT_CODE;
		private RALNOBEX.Controls.LabelControl lcTIT_CODE;
		private RALNOBEX.Controls.TextSearch tsTIE_CODE;
		private RALNOBEX.Controls.LabelControl lcTIE_CODE;
		private RALNOBEX.Controls.LabelControl lcODZ1_Amount1;
		private RALNOBEX.Controls.TextNumeric tnODZ1_Amount1;
		private RALNOBEX.Controls.LabelControl lcCDZ___NUM;
		private RALNOBEX.Controls.TextControl tcCJO_LIBELLE;
		/// <summary>
		/// Its TableName and FieldDisplay are reassigned each time the field is entered, following
		/// toTIERS_TYPE.
		/// </summary>
		private RALNOBEX.Controls.TextSearch tsCDZ___CJO_CODE;
		private RALNOBEX.Controls.LabelControl lcCDZ___CJO_CODE;
		private RALNOBEX.Controls.TextOption toTIERS_TYPE;
		private RALNOBEX.Controls.LabelControl lcCLIENT_FOURNISSEUR;
		private RALNOBEX.Controls.TextNumeric tnODZ1_Amount2;
		private RALNOBEX.Controls.LabelControl lcODZ1_Amount2;
		
		public FormCDZ1Editor()
		{
			InitializeComponent();
			
			// These assignments run after InitializeComponent, so they replace the placeholder
			// titles set by the designer code.
			AddTitleText = EZInstance.GetTextString(974);
			EditTitleText = EZInstance.GetTextString(975);
		}

		public FormCDZ1Editor(object poUserDefined1, object poUserDefined2, object poUserDefined3) : base(poUserDefined1, poUserDefined2, poUserDefined3)
		{
			InitializeComponent();
			
			AddTitleText = EZInstance.GetTextString(974);
			EditTitleText = EZInstance.GetTextString(975);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDZ1Editor));
			this.tcTIT_LIBELLE = new RALNOBEX.Controls.TextControl();
			this.tcTIE_LIBELLE = new RALNOBEX.Controls.TextControl();
			this.tsTIT_CODE = new RALNOBEX.Controls.TextSearch();
			this.lcTIT_CODE = new RALNOBEX.Controls.LabelControl();
			this.tsTIE_CODE = new RALNOBEX.Controls.TextSearch();
			this.lcTIE_CODE = new RALNOBEX.Controls.LabelControl();
			this.lcODZ1_Amount1 = new RALNOBEX.Controls.LabelControl();
			this.tnODZ1_Amount1 = new RALNOBEX.Controls.TextNumeric();
			this.lcCDZ___NUM = new RALNOBEX.Controls.LabelControl();
			this.tcCJO_LIBELLE = new RALNOBEX.Controls.TextControl();
			this.tsCDZ___CJO_CODE = new RALNOBEX.Controls.TextSearch();
			this.lcCDZ___CJO_CODE = new RALNOBEX.Controls.LabelControl();
			this.toTIERS_TYPE = new RALNOBEX.Controls.TextOption();
			this.lcCLIENT_FOURNISSEUR = new RALNOBEX.Controls.LabelControl();
			this.tnODZ1_Amount2 = new RALNOBEX.Controls.TextNumeric();
			this.lcODZ1_Amount2 = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			// 
			// tcTIT_LIBELLE
			// 
			this.tcTIT_LIBELLE.BackColor = System.Drawing.SystemColors.Control;
			this.tcTIT_LIBELLE.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tcTIT_LIBELLE.CheckTextSearched = false;
			this.tcTIT_LIBELLE.DisabledForeColor = System.Drawing.Color.Blue;
			this.tcTIT_LIBELLE.Enabled = false;
			this.tcTIT_LIBELLE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tcTIT_LIBELLE.ForeColor = System.Drawing.Color.Blue;
			this.tcTIT_LIBELLE.Location = new System.Drawing.Point(216, 39);
			this.tcTIT_LIBELLE.Name = "tcTIT_LIBELLE";
			this.tcTIT_LIBELLE.OldValue = null;
			this.tcTIT_LIBELLE.Size = new System.Drawing.Size(293, 13);
			this.tcTIT_LIBELLE.TabIndex = 79;
			this.tcTIT_LIBELLE.Value = ((object)(resources.GetObject("tcTIT_LIBELLE.Value")));
			// 
			// tcTIE_LIBELLE
			// 
			this.tcTIE_LIBELLE.BackColor = System.Drawing.SystemColors.Control;
			this.tcTIE_LIBELLE.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tcTIE_LIBELLE.CheckTextSearched = false;
			this.tcTIE_LIBELLE.DisabledForeColor = System.Drawing.Color.Blue;
			this.tcTIE_LIBELLE.Enabled = false;
			this.tcTIE_LIBELLE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tcTIE_LIBELLE.ForeColor = System.Drawing.Color.Blue;
			this.tcTIE_LIBELLE.Location = new System.Drawing.Point(216, 135);
			this.tcTIE_LIBELLE.Name = "tcTIE_LIBELLE";
			this.tcTIE_LIBELLE.OldValue = null;
			this.tcTIE_LIBELLE.Size = new System.Drawing.Size(293, 13);
			this.tcTIE_LIBELLE.TabIndex = 80;
			this.tcTIE_LIBELLE.Value = ((object)(resources.GetObject("tcTIE_LIBELLE.Value")));
			// 
			// tsTIT_CODE
			// 
			this.tsTIT_CODE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tsTIT_CODE.CheckTextSearched = false;
			this.tsTIT_CODE.DisabledForeColor = System.Drawing.Color.Empty;
			this.tsTIT_CODE.FieldDisplay = "TIT_CODE";
			this.tsTIT_CODE.FieldName = "";
			this.tsTIT_CODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tsTIT_CODE.Location = new System.Drawing.Point(99, 35);
			this.tsTIT_CODE.MaxLength = 32;
			this.tsTIT_CODE.Name = "tsTIT_CODE";
			this.tsTIT_CODE.OldValue = null;
			this.tsTIT_CODE.Size = new System.Drawing.Size(111, 20);
			this.tsTIT_CODE.TabIndex = 0;
			this.tsTIT_CODE.TableName = "BDTIT___TIT";
			this.tsTIT_CODE.TextDisplay = this.tcTIT_LIBELLE;
			this.tsTIT_CODE.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tsTIT_CODE.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.tsTIT_CODE.Value = ((object)(resources.GetObject("tsTIT_CODE.Value")));
			// 
			// lcTIT_CODE
			// 
			this.lcTIT_CODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lcTIT_CODE.Location = new System.Drawing.Point(12, 31);
			this.lcTIT_CODE.Name = "lcTIT_CODE";
			this.lcTIT_CODE.Size = new System.Drawing.Size(81, 28);
			this.lcTIT_CODE.TabIndex = 77;
			this.lcTIT_CODE.Text = "TIT_CODE";
			this.lcTIT_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lcTIT_CODE.TextStringID = 504;
			// 
			// tsTIE_CODE
			// 
			this.tsTIE_CODE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tsTIE_CODE.CheckTextSearched = false;
			this.tsTIE_CODE.DisabledForeColor = System.Drawing.Color.Empty;
			this.tsTIE_CODE.EmptyIsValid = true;
			this.tsTIE_CODE.FieldDisplay = "TIE_CODE";
			this.tsTIE_CODE.FieldName = "";
			this.tsTIE_CODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tsTIE_CODE.FoundIsValid = true;
			this.tsTIE_CODE.Location = new System.Drawing.Point(99, 131);
			this.tsTIE_CODE.MaxLength = 32;
			this.tsTIE_CODE.Name = "tsTIE_CODE";
			this.tsTIE_CODE.OldValue = null;
			this.tsTIE_CODE.Size = new System.Drawing.Size(111, 20);
			this.tsTIE_CODE.TabIndex = 3;
			this.tsTIE_CODE.TableName = "BDTIE___TIE";
			this.tsTIE_CODE.TextDisplay = this.tcTIE_LIBELLE;
			this.tsTIE_CODE.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tsTIE_CODE.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.tsTIE_CODE.Value = ((object)(resources.GetObject("tsTIE_CODE.Value")));
			// 
			// lcTIE_CODE
			// 
			this.lcTIE_CODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lcTIE_CODE.Location = new System.Drawing.Point(12, 127);
			this.lcTIE_CODE.Name = "lcTIE_CODE";
			this.lcTIE_CODE.Size = new System.Drawing.Size(81, 28);
			this.lcTIE_CODE.TabIndex = 78;
			this.lcTIE_CODE.Text = "TIE_CODE";
			this.lcTIE_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lcTIE_CODE.TextStringID = 463;
			// 
			// lcODZ1_Amount1
			// 
			this.lcODZ1_Amount1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lcODZ1_Amount1.Location = new System.Drawing.Point(12, 191);
			this.lcODZ1_Amount1.Name = "lcODZ1_Amount1";
			this.lcODZ1_Amount1.Size = new System.Drawing.Size(81, 28);
			this.lcODZ1_Amount1.TabIndex = 86;
			this.lcODZ1_Amount1.Text = "ODZ1_Amount1";
			this.lcODZ1_Amount1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lcODZ1_Amount1.TextStringID = 968;
			// 
			// tnODZ1_Amount1
			// 
			this.tnODZ1_Amount1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tnODZ1_Amount1.Location = new System.Drawing.Point(99, 195);
			this.tnODZ1_Amount1.Name = "tnODZ1_Amount1";
			this.tnODZ1_Amount1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.tnODZ1_Amount1.OldValue = null;
			this.tnODZ1_Amount1.Size = new System.Drawing.Size(162, 20);
			this.tnODZ1_Amount1.TabIndex = 5;
			this.tnODZ1_Amount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tnODZ1_Amount1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tnODZ1_Amount1.Value = ((object)(resources.GetObject("tnODZ1_Amount1.Value")));
			// 
			// lcCDZ___NUM
			// 
			this.lcCDZ___NUM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lcCDZ___NUM.Location = new System.Drawing.Point(12, 95);
			this.lcCDZ___NUM.Name = "lcCDZ___NUM";
			this.lcCDZ___NUM.Size = new System.Drawing.Size(81, 28);
			this.lcCDZ___NUM.TabIndex = 78;
			this.lcCDZ___NUM.Text = "INV___NUM";
			this.lcCDZ___NUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lcCDZ___NUM.TextStringID = 978;
			// 
			// tcCJO_LIBELLE
			// 
			this.tcCJO_LIBELLE.BackColor = System.Drawing.SystemColors.Control;
			this.tcCJO_LIBELLE.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tcCJO_LIBELLE.CheckTextSearched = false;
			this.tcCJO_LIBELLE.DisabledForeColor = System.Drawing.Color.Blue;
			this.tcCJO_LIBELLE.Enabled = false;
			this.tcCJO_LIBELLE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tcCJO_LIBELLE.ForeColor = System.Drawing.Color.Blue;
			this.tcCJO_LIBELLE.Location = new System.Drawing.Point(216, 103);
			this.tcCJO_LIBELLE.Name = "tcCJO_LIBELLE";
			this.tcCJO_LIBELLE.OldValue = null;
			this.tcCJO_LIBELLE.Size = new System.Drawing.Size(293, 13);
			this.tcCJO_LIBELLE.TabIndex = 80;
			this.tcCJO_LIBELLE.Value = ((object)(resources.GetObject("tcCJO_LIBELLE.Value")));
			// 
			// tsCDZ___CJO_CODE
			// 
			this.tsCDZ___CJO_CODE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tsCDZ___CJO_CODE.CheckTextSearched = false;
			this.tsCDZ___CJO_CODE.DisabledForeColor = System.Drawing.Color.Empty;
			this.tsCDZ___CJO_CODE.FieldDisplay = "CDZ___CJO_CODE";
			this.tsCDZ___CJO_CODE.FieldName = "";
			this.tsCDZ___CJO_CODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tsCDZ___CJO_CODE.Location = new System.Drawing.Point(99, 99);
			this.tsCDZ___CJO_CODE.MaxLength = 32;
			this.tsCDZ___CJO_CODE.Name = "tsCDZ___CJO_CODE";
			this.tsCDZ___CJO_CODE.OldValue = null;
			this.tsCDZ___CJO_CODE.Size = new System.Drawing.Size(111, 20);
			this.tsCDZ___CJO_CODE.TabIndex = 2;
			this.tsCDZ___CJO_CODE.TableName = "BDCJO___CJO";
			this.tsCDZ___CJO_CODE.TextDisplay = this.tcCJO_LIBELLE;
			this.tsCDZ___CJO_CODE.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tsCDZ___CJO_CODE.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.tsCDZ___CJO_CODE.Value = ((object)(resources.GetObject("tsCDZ___CJO_CODE.Value")));
			this.tsCDZ___CJO_CODE.Enter += new System.EventHandler(this.tsCDZ___CJO_CODE_Enter);
			// 
			// lcCDZ___CJO_CODE
			// 
			this.lcCDZ___CJO_CODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lcCDZ___CJO_CODE.ForeColor = System.Drawing.Color.Blue;
			this.lcCDZ___CJO_CODE.Location = new System.Drawing.Point(128, 63);
			this.lcCDZ___CJO_CODE.Name = "lcCDZ___CJO_CODE";
			this.lcCDZ___CJO_CODE.Size = new System.Drawing.Size(381, 28);
			this.lcCDZ___CJO_CODE.TabIndex = 89;
			this.lcCDZ___CJO_CODE.Text = "CDZ___CJO_CODE";
			this.lcCDZ___CJO_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lcCDZ___CJO_CODE.TextStringID = 977;
			// 
			// toTIERS_TYPE
			// 
			this.toTIERS_TYPE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.toTIERS_TYPE.CheckTextSearched = false;
			this.toTIERS_TYPE.DisabledForeColor = System.Drawing.Color.Empty;
			this.toTIERS_TYPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.toTIERS_TYPE.InputMask = "0";
			this.toTIERS_TYPE.Location = new System.Drawing.Point(99, 67);
			this.toTIERS_TYPE.Name = "toTIERS_TYPE";
			this.toTIERS_TYPE.OldValue = null;
			this.toTIERS_TYPE.Size = new System.Drawing.Size(23, 20);
			this.toTIERS_TYPE.TabIndex = 1;
			this.toTIERS_TYPE.Text = "C";
			this.toTIERS_TYPE.Value = "C";
			this.toTIERS_TYPE.Validated += new System.EventHandler(this.toCJO_TYPE_Validated);
			// 
			// lcCLIENT_FOURNISSEUR
			// 
			this.lcCLIENT_FOURNISSEUR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lcCLIENT_FOURNISSEUR.Location = new System.Drawing.Point(12, 63);
			this.lcCLIENT_FOURNISSEUR.Name = "lcCLIENT_FOURNISSEUR";
			this.lcCLIENT_FOURNISSEUR.Size = new System.Drawing.Size(81, 28);
			this.lcCLIENT_FOURNISSEUR.TabIndex = 87;
			this.lcCLIENT_FOURNISSEUR.Text = "CJO_TYPE";
			this.lcCLIENT_FOURNISSEUR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lcCLIENT_FOURNISSEUR.TextStringID = 976;
			// 
			// tnODZ1_Amount2
			// 
			this.tnODZ1_Amount2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tnODZ1_Amount2.Location = new System.Drawing.Point(99, 163);
			this.tnODZ1_Amount2.Name = "tnODZ1_Amount2";
			this.tnODZ1_Amount2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.tnODZ1_Amount2.OldValue = null;
			this.tnODZ1_Amount2.Size = new System.Drawing.Size(162, 20);
			this.tnODZ1_Amount2.TabIndex = 4;
			this.tnODZ1_Amount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tnODZ1_Amount2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.tnODZ1_Amount2.Value = ((object)(resources.GetObject("tnODZ1_Amount2.Value")));
			// 
			// lcODZ1_Amount2
			// 
			this.lcODZ1_Amount2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lcODZ1_Amount2.Location = new System.Drawing.Point(12, 159);
			this.lcODZ1_Amount2.Name = "lcODZ1_Amount2";
			this.lcODZ1_Amount2.Size = new System.Drawing.Size(81, 28);
			this.lcODZ1_Amount2.TabIndex = 86;
			this.lcODZ1_Amount2.Text = "ODZ1_Amount2";
			this.lcODZ1_Amount2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lcODZ1_Amount2.TextStringID = 335;
			// 
			// FormCDZ1Editor
			// 
			this.AddTitleText = "FormCDZ1Editor";
			this.ClientSize = new System.Drawing.Size(522, 228);
			this.Controls.Add(this.lcCDZ___CJO_CODE);
			this.Controls.Add(this.toTIERS_TYPE);
			this.Controls.Add(this.lcCLIENT_FOURNISSEUR);
			this.Controls.Add(this.tsCDZ___CJO_CODE);
			this.Controls.Add(this.tsTIE_CODE);
			this.Controls.Add(this.lcODZ1_Amount2);
			this.Controls.Add(this.lcODZ1_Amount1);
			this.Controls.Add(this.tnODZ1_Amount2);
			this.Controls.Add(this.tnODZ1_Amount1);
			this.Controls.Add(this.lcTIT_CODE);
			this.Controls.Add(this.tcCJO_LIBELLE);
			this.Controls.Add(this.tcTIT_LIBELLE);
			this.Controls.Add(this.tcTIE_LIBELLE);
			this.Controls.Add(this.lcCDZ___NUM);
			this.Controls.Add(this.tsTIT_CODE);
			this.Controls.Add(this.lcTIE_CODE);
			this.EditTitleText = "FormCDZ1Editor";
			this.Name = "FormCDZ1Editor";
			this.Text = "FormCDZ1Editor";
			this.Controls.SetChildIndex(this.lcTIE_CODE, 0);
			this.Controls.SetChildIndex(this.tsTIT_CODE, 0);
			this.Controls.SetChildIndex(this.lcCDZ___NUM, 0);
			this.Controls.SetChildIndex(this.tcTIE_LIBELLE, 0);
			this.Controls.SetChildIndex(this.tcTIT_LIBELLE, 0);
			this.Controls.SetChildIndex(this.tcCJO_LIBELLE, 0);
			this.Controls.SetChildIndex(this.lcTIT_CODE, 0);
			this.Controls.SetChildIndex(this.tnODZ1_Amount1, 0);
			this.Controls.SetChildIndex(this.tnODZ1_Amount2, 0);
			this.Controls.SetChildIndex(this.lcODZ1_Amount1, 0);
			this.Controls.SetChildIndex(this.lcODZ1_Amount2, 0);
			this.Controls.SetChildIndex(this.tsTIE_CODE, 0);
			this.Controls.SetChildIndex(this.tsCDZ___CJO_CODE, 0);
			this.Controls.SetChildIndex(this.lcCLIENT_FOURNISSEUR, 0);
			this.Controls.SetChildIndex(this.toTIERS_TYPE, 0);
			this.Controls.SetChildIndex(this.lcCDZ___CJO_CODE, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		public override void OnShow()
		{
			// Each code column goes to its search box, and the matching label column goes to the
			// read-only display next to it. For example, ODZ1_TITEM_CODE fills tsTIT_CODE and
			// TIT_CODE fills tcTIT_LIBELLE.
			tsTIT_CODE.Value = LocalCurrentRow["ODZ1_TITEM_CODE"];
			tcTIT_LIBELLE.Value = LocalCurrentRow["TIT_CODE"];
			toTIERS_TYPE.Value = LocalCurrentRow["ODZ1_TIERS_TYPE"];
			tsCDZ___CJO_CODE.Value = LocalCurrentRow["CJO_CODE"];
			tcCJO_LIBELLE.Value = LocalCurrentRow["CDZ___CJO_LIBELLE"];
			tsTIE_CODE.Value = LocalCurrentRow["ODZ1_TIERS_CODE"];
			tcTIE_LIBELLE.Value = LocalCurrentRow["TIE_CODE"];
			tnODZ1_Amount2.Value = LocalCurrentRow["ODZ1_Amount2"];
			tnODZ1_Amount1.Value = LocalCurrentRow["ODZ1_Amount1"];
		}

		protected override void OnReset()
		{
			// Only a new entry has its amounts zeroed. An existing entry keeps the values it
			// already shows.
			if (NewChecked)
			{
				tnODZ1_Amount2.Value = 0;
				tnODZ1_Amount1.Value = 0;
			}
		}

		public override bool OnSave()
		{
			// The save stops unless UserDefined1 equals the opening date and UserDefined2 is
			// neither before the opening date nor on or before the ending date. The lister applies
			// the same test before add, edit and delete.
			if (System.Convert.ToDateTime(UserDefined1) != EZInstance.OpeningDateOfEnterprise || System.Convert.ToDateTime(UserDefined2) < EZInstance.OpeningDateOfEnterprise || System.Convert.ToDateTime(UserDefined2) <= EZInstance.EndingDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(162), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			// An empty item code stops the save. The third-party code may stay empty because its
			// search box accepts an empty value.
			if (string.IsNullOrEmpty(tsTIT_CODE.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			// A zero in the first amount stops the save, but the second amount may be zero.
			if (tnODZ1_Amount1.NumericValue == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(165), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			DataRow oDataRow;
			if (NewChecked)
			{
				// Only a new row gets the subsidiary. An edited row keeps the subsidiary it
				// already has.
				oDataRow = LocalTable.NewRow();
				oDataRow["ODZ1_SUBSIDIARY"] = EZInstance.Subsidiary;
			}
			else
			{
				oDataRow = LocalCurrentRow;
			}

			oDataRow["ODZ1_TITEM_CODE"] = tsTIT_CODE.Value;
			oDataRow["TIT_CODE"] = tcTIT_LIBELLE.Value;
			oDataRow["ODZ1_TIERS_TYPE"] = toTIERS_TYPE.Value;
			oDataRow["ODZ1_TIERS_CODE"] = tsTIE_CODE.Value;
			oDataRow["TIE_CODE"] = tcTIE_LIBELLE.Value;
			// This value is taken from the record the code search found, not from any visible
			// control.
			oDataRow["ODZ1_TIERS_ZK_CODE"] = tsCDZ___CJO_CODE.GetFieldData("ODZ1_TIERS_ZK_CODE");
			oDataRow["CJO_CODE"] = tsCDZ___CJO_CODE.Value;
			oDataRow["CDZ___CJO_LIBELLE"] = tcCJO_LIBELLE.Value;
			oDataRow["ODZ1_Amount2"] = tnODZ1_Amount2.Value;
			oDataRow["ODZ1_Amount1"] = tnODZ1_Amount1.Value;
			oDataRow["ODZ1_GUID"] = UserDefined3;
			// The date stored is one day before UserDefined1. The lister loads rows with the same
			// shifted date and the same UserDefined3, so a saved row appears again on refresh.
			oDataRow["CDZ___DTE"] = System.Convert.ToDateTime(UserDefined1).AddDays(-1);

			CDZDataAccess oCDZDataAccess = new CDZDataAccess();
			// A result of -1 means the save failed: the method returns false and a new row is not
			// added to LocalTable.
			if (oCDZDataAccess.Save(NewChecked, oDataRow) == -1)
			{
				MessageBox.Show(EZInstance.GetTextString(169), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			// CDZ___NUM is read only after Save. The lister later uses this column as the key for
			// deletes.
			SavedMasterOrder = oDataRow["CDZ___NUM"];

			if (NewChecked)
			{
				// A new row joins LocalTable only after a successful save. AcceptChanges then
				// marks the table as unchanged.
				LocalTable.Rows.Add(oDataRow);
			}

			LocalCurrentRow = oDataRow;
			LocalTable.AcceptChanges();

			tsTIT_CODE.Focus();

			return base.OnSave();
		}

		private void tsCDZ___CJO_CODE_Enter(object sender, EventArgs e)
		{
            // The text "C" points the search at BDCJO___CJO, and any other text points it at
            // BDFOU___FOU. Doing this on Enter means the search always follows the current option.
            if (toTIERS_TYPE.Text == "C")
            {
                tsCDZ___CJO_CODE.FieldDisplay = "CDZ___CJO_CODE";
                tsCDZ___CJO_CODE.TableName = "BDCJO___CJO";
            }
            else
            {
                tsCDZ___CJO_CODE.FieldDisplay = "FOU_CODE";
                tsCDZ___CJO_CODE.TableName = "BDFOU___FOU";
            }
		}

		private void toCJO_TYPE_Validated(object sender, EventArgs e)
		{
			// The code is cleared only when the option really changed, so a code picked from the
			// other table is not kept.
			if (toTIERS_TYPE.ValueChanged)
			{
				tsCDZ___CJO_CODE.Value = string.Empty;
			}
		}
	}
}
