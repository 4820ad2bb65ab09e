/*
 * Defines an editor form for one row of a list table, built on FormListEditor. The constructor
 * lays out text, option and search controls, then swaps the add and edit titles for text strings
 * looked up by number. OnShow copies columns of LocalCurrentRow into the controls. OnReset
 * proposes a fresh code when a new row is being entered. OnSave checks the inputs, writes them
 * into a DataRow and passes it to DmNxDataAccess.SaveRow; if that succeeds it adds the row to
 * LocalTable and accepts changes. OnShow and OnSave use the same list of column names, so a field
 * added to one must also be added to the other.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
	/// <summary>
	/// txtMa_Loai1 to txtMa_Loai3, lblPhan_Loai and TextValidateLastControl are used below but not
	/// declared in this non-partial class, so they come from FormListEditor. InitializeComponents
	/// only places and configures them.
	/// </summary>
	public class FormDmNxEditor : FormListEditor
	{
		#region --- Auto generated code ---
		
		/// <summary>
		/// This container for designer components is never assigned in this class, so it stays null
		/// unless the base or other code fills it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// On an explicit dispose (disposing true) it releases the component container first and
		/// then lets the base form release its controls. On a finalizer pass only the base call
		/// runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check is needed because components is never assigned here, so calling
			// Dispose on it without the check would throw.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		// -----------------------------
		public FormDmNxEditor()
		{
			// InitializeComponents must run first. It also assigns AddTitleText and EditTitleText,
			// and the next two lines overwrite those designer values with text strings 1132 and
			// 1133, so the looked-up titles are the ones that stay.
			InitializeComponents();
			AddTitleText = EZInstance.GetTextString(1132);
			EditTitleText = EZInstance.GetTextString(1133);
		}

		#region --- Designer ---
		private void InitializeComponents()
		{
			// The resource manager supplies the starting Value of several text controls from the
			// form's resources. Each key is the control name plus '.Value'.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNxEditor));
			this.txtMa_Nx = new TextControl();
			this.label1 = new LabelControl();
			this.txtTen_Nx = new TextControl();
			this.label2 = new LabelControl();
			this.txtTen_Nx2 = new TextControl();
			this.label3 = new LabelControl();
			this.label4 = new LabelControl();
			this.txtLoai_Nx = new TextOption();
			this.label5 = new LabelControl();
			this.label6 = new LabelControl();
			this.txtPT_Gia = new TextOption();
			this.label7 = new LabelControl();
			this.txtTK_Doanh_Thu = new TextControl();
			this.lblTK_Doanh_Thu = new LabelControl();
			this.txtTK_Doanh_Thu_Display = new TextControl();
			this.txtMa_Kho = new TextSearch();
			this.label8 = new LabelControl();
			this.label9 = new LabelControl();
			this.txtMa_SLNA = new TextSearch();
			this.txtMa_SLNA_Display = new TextControl();
			this.label10 = new LabelControl();
			this.txtMa_SLHA = new TextSearch();
			this.txtMa_SLHA_Display = new TextControl();
			this.label11 = new LabelControl();
			this.txtPT_Gia2 = new TextOption();
			this.label12 = new LabelControl();
			this.txtMa_SLGVHA = new TextSearch();
			this.txtMa_SLGVHA_Display = new TextControl();
			this.label13 = new LabelControl();
			// Layout is suspended while the many properties are set, so the form is not laid out
			// again after each one. ResumeLayout(false) and PerformLayout at the end apply the
			// layout once.
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.FirstFilter = AppConfig.GetConstant("External.SP_ReadMaster") + "cam_chinh" + AppConfig.GetConstant("External.SP_Seperator") + "DmNx" + AppConfig.GetConstant("External.SP_Seperator") + "3";
			// The filter set just above is built from the ReadMaster constant, then 'cam_chinh', a
			// separator, 'DmNx', a separator and a slot digit. The three inherited lookup boxes
			// differ only in that last digit: 3 here, 2 and 1 below. 'DmNx' and 'cam_chinh' match
			// SecondFreeCode and ThirdFreeCode set on the form further down.
			this.txtMa_Loai3.Location = new System.Drawing.Point(493, 387);
			this.txtMa_Loai3.Size = new System.Drawing.Size(183, 20);
			this.txtMa_Loai3.TabIndex = 13;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.FirstFilter = AppConfig.GetConstant("External.SP_ReadMaster") + "cam_chinh" + AppConfig.GetConstant("External.SP_Seperator") + "DmNx" + AppConfig.GetConstant("External.SP_Seperator") + "2";
			this.txtMa_Loai2.Location = new System.Drawing.Point(308, 387);
			this.txtMa_Loai2.Size = new System.Drawing.Size(183, 20);
			this.txtMa_Loai2.TabIndex = 12;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.FirstFilter = AppConfig.GetConstant("External.SP_ReadMaster") + "cam_chinh" + AppConfig.GetConstant("External.SP_Seperator") + "DmNx" + AppConfig.GetConstant("External.SP_Seperator") + "1";
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 387);
			this.txtMa_Loai1.Size = new System.Drawing.Size(183, 20);
			this.txtMa_Loai1.TabIndex = 11;
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 383);
			// The inherited category label sits on the same row as the three lookup boxes at y
			// 387, to their left at x 12. It uses the 110 by 28 label size shared by every caption
			// here.
			this.lblPhan_Loai.Size = new System.Drawing.Size(110, 28);
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// 
			// txtMa_Nx
			// 
			this.txtMa_Nx.CharacterCasing = CharacterCasing.Upper;
			// CharacterCasing on the line above forces typed text to upper case. MaxLength 32
			// equals the length passed to NewDictionaryCode in OnReset, so a generated code fits
			// this box.
			this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Nx.Location = new System.Drawing.Point(123, 35);
			this.txtMa_Nx.MaxLength = 32;
			this.txtMa_Nx.Name = "txtMa_Nx";
			this.txtMa_Nx.OldValue = null;
			this.txtMa_Nx.Size = new System.Drawing.Size(127, 20);
			this.txtMa_Nx.TabIndex = 0;
			this.txtMa_Nx.TargetTranslatorTextBox = null;
			this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Nx.Value = ((object)(resources.GetObject("txtMa_Nx.Value")));
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label1.Location = new System.Drawing.Point(12, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 28);
			this.label1.TabIndex = 4;
			this.label1.Text = "M8M8M8M8M8M8M8M8M8M8M8M8M8M8M8M8M8M8MMå neá xe";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.TextStringID = 364;
			// 
			// txtTen_Nx
			// 
			this.txtTen_Nx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			// Both name boxes show the translator button and stretch with the form through their
			// Top, Left and Right anchor.
			this.txtTen_Nx.ButtonTranslatorIsShowed = true;
			this.txtTen_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Nx.Location = new System.Drawing.Point(123, 67);
			this.txtTen_Nx.MaxLength = 128;
			this.txtTen_Nx.Name = "txtTen_Nx";
			this.txtTen_Nx.OldValue = null;
			this.txtTen_Nx.Size = new System.Drawing.Size(553, 20);
			this.txtTen_Nx.TabIndex = 1;
			// txtTen_Nx and txtTen_Nx2 name each other as TargetTranslatorTextBox, and only
			// txtTen_Nx2 sets TranslatorReversed. The pair is linked in both directions, with the
			// second box marked as the reverse side.
			this.txtTen_Nx.TargetTranslatorTextBox = this.txtTen_Nx2;
			this.txtTen_Nx.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen_Nx.Value = ((object)(resources.GetObject("txtTen_Nx.Value")));
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label2.Location = new System.Drawing.Point(12, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 28);
			this.label2.TabIndex = 4;
			this.label2.Text = "TM TNTMTNTMTNTMTNTMTNTMTNTNT nNè xe";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.TextStringID = 1134;
			// 
			// txtTen_Nx2
			// 
			this.txtTen_Nx2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.txtTen_Nx2.ButtonTranslatorIsShowed = true;
			this.txtTen_Nx2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen_Nx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Nx2.Location = new System.Drawing.Point(123, 99);
			this.txtTen_Nx2.MaxLength = 128;
			this.txtTen_Nx2.Name = "txtTen_Nx2";
			this.txtTen_Nx2.OldValue = null;
			this.txtTen_Nx2.Size = new System.Drawing.Size(553, 20);
			this.txtTen_Nx2.TabIndex = 2;
			this.txtTen_Nx2.TargetTranslatorTextBox = this.txtTen_Nx;
			this.txtTen_Nx2.TranslatorReversed = true;
			this.txtTen_Nx2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen_Nx2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen_Nx2.Value = ((object)(resources.GetObject("txtTen_Nx2.Value")));
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label3.Location = new System.Drawing.Point(12, 95);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 28);
			this.label3.TabIndex = 4;
			this.label3.Text = "TNTNTNTMTNTMTNTMTNTMTNTMNTNTMTNTMTNTMT Email";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.TextStringID = 606;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label4.Location = new System.Drawing.Point(12, 223);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(110, 28);
			this.label4.TabIndex = 4;
			this.label4.Text = "HN HNHNHNHNHNHNHHLLøai xe (M:mua,B:bán,T";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.TextStringID = 1138;
			// 
			// txtLoai_Nx
			// 
			this.txtLoai_Nx.CharacterCasing = CharacterCasing.Upper;
			this.txtLoai_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtLoai_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// The three-character mask 'AAA', with a starting Text and Value of '___', gives three
			// placeholder characters. OnSave compares txtPT_Gia2.Text with this same '___' to tell
			// whether that option box was left unfilled.
			this.txtLoai_Nx.InputMask = "AAA";
			this.txtLoai_Nx.Location = new System.Drawing.Point(123, 227);
			this.txtLoai_Nx.Name = "txtLoai_Nx";
			this.txtLoai_Nx.OldValue = null;
			this.txtLoai_Nx.Size = new System.Drawing.Size(23, 20);
			this.txtLoai_Nx.TabIndex = 6;
			this.txtLoai_Nx.TargetTranslatorTextBox = null;
			this.txtLoai_Nx.Text = "___";
			this.txtLoai_Nx.TextAlign = HorizontalAlignment.Center;
			// Value is set to the placeholder as well as Text, so a row saved without touching
			// this box stores '___' in its column.
			this.txtLoai_Nx.Value = "___";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label5.ForeColor = System.Drawing.Color.Blue;
			this.label5.Location = new System.Drawing.Point(152, 223);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(195, 28);
			this.label5.TabIndex = 33;
			this.label5.Text = "(TM,B)";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.TextStringID = 1139;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label6.Location = new System.Drawing.Point(12, 159);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(110, 28);
			this.label6.TabIndex = 4;
			this.label6.Text = "(T:trung  b b bình, C:£ắt)";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label6.TextStringID = 1136;
			// 
			// txtPT_Gia
			// 
			this.txtPT_Gia.CharacterCasing = CharacterCasing.Upper;
			this.txtPT_Gia.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtPT_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtPT_Gia.InputMask = "AAA";
			this.txtPT_Gia.Location = new System.Drawing.Point(123, 163);
			this.txtPT_Gia.Name = "txtPT_Gia";
			this.txtPT_Gia.OldValue = null;
			this.txtPT_Gia.Size = new System.Drawing.Size(23, 20);
			this.txtPT_Gia.TabIndex = 4;
			this.txtPT_Gia.TargetTranslatorTextBox = null;
			this.txtPT_Gia.Text = "___";
			this.txtPT_Gia.TextAlign = HorizontalAlignment.Center;
			this.txtPT_Gia.Value = "___";
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point(152, 159);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(253, 28);
			this.label7.TabIndex = 33;
			this.label7.Text = "(T:trung  b b b, C:c t)";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.TextStringID = 1137;
			// 
			// txtTK_Doanh_Thu
			// 
			this.txtTK_Doanh_Thu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			// ButtonIsShowed adds the in-box button. Its MouseUp event is wired at the end of this
			// block to open the picker dialog.
			this.txtTK_Doanh_Thu.ButtonIsShowed = true;
			this.txtTK_Doanh_Thu.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTK_Doanh_Thu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTK_Doanh_Thu.Location = new System.Drawing.Point(123, 131);
			this.txtTK_Doanh_Thu.MaxLength = 128;
			this.txtTK_Doanh_Thu.Name = "txtTK_Doanh_Thu";
			this.txtTK_Doanh_Thu.OldValue = null;
			this.txtTK_Doanh_Thu.Size = new System.Drawing.Size(553, 20);
			this.txtTK_Doanh_Thu.TabIndex = 3;
			this.txtTK_Doanh_Thu.TargetTranslatorTextBox = null;
			this.txtTK_Doanh_Thu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTK_Doanh_Thu.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTK_Doanh_Thu.Value = ((object)(resources.GetObject("txtTK_Doanh_Thu.Value")));
			// This subscription ties the in-box button to txtTK_Doanh_Thu_ButtonInTextboxMouseUp,
			// which overwrites this box's Text with the picker's result.
			this.txtTK_Doanh_Thu.ButtonInTextboxMouseUp += new MouseEventHandler(txtTK_Doanh_Thu_ButtonInTextboxMouseUp);
			// 
			// lblTK_Doanh_Thu
			// 
			this.lblTK_Doanh_Thu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTK_Doanh_Thu.Location = new System.Drawing.Point(12, 127);
			this.lblTK_Doanh_Thu.Name = "lblTK_Doanh_Thu";
			this.lblTK_Doanh_Thu.Size = new System.Drawing.Size(110, 28);
			this.lblTK_Doanh_Thu.TabIndex = 4;
			this.lblTK_Doanh_Thu.Text = "TK TKTKTKTKM8M8M8M8M8M8M8 thu";
			this.lblTK_Doanh_Thu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTK_Doanh_Thu.TextStringID = 1035;
			// 
			// txtTK_Doanh_Thu_Display
			// 
			this.txtTK_Doanh_Thu_Display.BackColor = System.Drawing.SystemColors.Control;
			this.txtTK_Doanh_Thu_Display.BorderStyle = BorderStyle.None;
			// Disabled, borderless and drawn in the control background colour, this box only
			// displays text. OnShow fills it from Ten_TK_Doanh_Thu and OnSave writes it back to
			// that column.
			this.txtTK_Doanh_Thu_Display.Enabled = false;
			this.txtTK_Doanh_Thu_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTK_Doanh_Thu_Display.ForeColor = System.Drawing.Color.Blue;
			this.txtTK_Doanh_Thu_Display.Location = new System.Drawing.Point(256, 198);
			this.txtTK_Doanh_Thu_Display.Name = "txtTK_Doanh_Thu_Display";
			this.txtTK_Doanh_Thu_Display.OldValue = null;
			this.txtTK_Doanh_Thu_Display.Size = new System.Drawing.Size(420, 13);
			this.txtTK_Doanh_Thu_Display.TabIndex = 37;
			this.txtTK_Doanh_Thu_Display.TargetTranslatorTextBox = null;
			this.txtTK_Doanh_Thu_Display.Value = ((object)(resources.GetObject("txtTK_Doanh_Thu_Display.Value")));
			// 
			// txtMa_Kho
			// 
			this.txtMa_Kho.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Kho.FieldDisplay = "ªM*M*MM*M*M* ho";
			this.txtMa_Kho.FieldName = string.Empty;
			// txtMa_Kho, txtMa_SLNA, txtMa_SLHA and txtMa_SLGVHA all get this same FirstFilter
			// string. txtMa_SLGVHA is the only one with a different TableName and FieldDisplay.
			this.txtMa_Kho.FirstFilter = "MASTER.dbo.SP_Master_DmKho '%%'";
			this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Kho.Location = new System.Drawing.Point(123, 195);
			this.txtMa_Kho.MaxLength = 32;
			this.txtMa_Kho.Name = "txtMa_Kho";
			this.txtMa_Kho.OldValue = null;
			this.txtMa_Kho.Size = new System.Drawing.Size(127, 20);
			this.txtMa_Kho.TabIndex = 5;
			this.txtMa_Kho.TableName = "MASTER.dbo.DmK";
			this.txtMa_Kho.TargetTranslatorTextBox = null;
			this.txtMa_Kho.TextDisplay = this.txtTK_Doanh_Thu_Display;
			this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Kho.Value = ((object)(resources.GetObject("txtMa_Kho.Value")));
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label8.Location = new System.Drawing.Point(12, 191);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(110, 28);
			this.label8.TabIndex = 36;
			this.label8.Text = "Kho KK9KK9KK9KK9KK9KK9K mMc¿nh";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label8.TextStringID = 636;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label9.Location = new System.Drawing.Point(12, 255);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(110, 28);
			this.label9.TabIndex = 36;
			this.label9.Text = "Mã MMMMµi nA0A0Aê xe";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label9.TextStringID = 1140;
			// 
			// txtMa_SLNA
			// 
			this.txtMa_SLNA.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_SLNA.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_SLNA.FieldDisplay = "ªM*M*MM*M*M* ho";
			this.txtMa_SLNA.FieldName = string.Empty;
			this.txtMa_SLNA.FirstFilter = "MASTER.dbo.SP_Master_DmKho '%%'";
			this.txtMa_SLNA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_SLNA.Location = new System.Drawing.Point(123, 259);
			this.txtMa_SLNA.MaxLength = 32;
			this.txtMa_SLNA.Name = "txtMa_SLNA";
			this.txtMa_SLNA.OldValue = null;
			this.txtMa_SLNA.Size = new System.Drawing.Size(127, 20);
			this.txtMa_SLNA.TabIndex = 7;
			this.txtMa_SLNA.TableName = "MASTER.dbo.DmK";
			this.txtMa_SLNA.TargetTranslatorTextBox = null;
			// TextDisplay links this search box to txtMa_SLNA_Display, the disabled box beside it
			// on the same row at x 256.
			this.txtMa_SLNA.TextDisplay = this.txtMa_SLNA_Display;
			this.txtMa_SLNA.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_SLNA.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_SLNA.Value = ((object)(resources.GetObject("txtMa_SLNA.Value")));
			// 
			// txtMa_SLNA_Display
			// 
			this.txtMa_SLNA_Display.BackColor = System.Drawing.SystemColors.Control;
			this.txtMa_SLNA_Display.BorderStyle = BorderStyle.None;
			this.txtMa_SLNA_Display.Enabled = false;
			this.txtMa_SLNA_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_SLNA_Display.ForeColor = System.Drawing.Color.Blue;
			this.txtMa_SLNA_Display.Location = new System.Drawing.Point(256, 262);
			this.txtMa_SLNA_Display.Name = "txtMa_SLNA_Display";
			this.txtMa_SLNA_Display.OldValue = null;
			this.txtMa_SLNA_Display.Size = new System.Drawing.Size(420, 13);
			this.txtMa_SLNA_Display.TabIndex = 37;
			this.txtMa_SLNA_Display.TargetTranslatorTextBox = null;
			this.txtMa_SLNA_Display.Value = ((object)(resources.GetObject("txtMa_SLNA_Display.Value")));
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label10.Location = new System.Drawing.Point(12, 287);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(110, 28);
			this.label10.TabIndex = 36;
			this.label10.Text = "Mã MMMMµi HÀ0A0Aê xe";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label10.TextStringID = 1141;
			// 
			// txtMa_SLHA
			// 
			this.txtMa_SLHA.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_SLHA.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_SLHA.FieldDisplay = "ªM*M*MM*M*M* ho";
			this.txtMa_SLHA.FieldName = string.Empty;
			this.txtMa_SLHA.FirstFilter = "MASTER.dbo.SP_Master_DmKho '%%'";
			this.txtMa_SLHA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_SLHA.Location = new System.Drawing.Point(123, 291);
			this.txtMa_SLHA.MaxLength = 32;
			this.txtMa_SLHA.Name = "txtMa_SLHA";
			this.txtMa_SLHA.OldValue = null;
			this.txtMa_SLHA.Size = new System.Drawing.Size(127, 20);
			this.txtMa_SLHA.TabIndex = 8;
			this.txtMa_SLHA.TableName = "MASTER.dbo.DmK";
			this.txtMa_SLHA.TargetTranslatorTextBox = null;
			// txtMa_SLHA follows the same pattern, paired with txtMa_SLHA_Display on the row at y
			// 291.
			this.txtMa_SLHA.TextDisplay = this.txtMa_SLHA_Display;
			this.txtMa_SLHA.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_SLHA.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_SLHA.Value = ((object)(resources.GetObject("txtMa_SLHA.Value")));
			// 
			// txtMa_SLHA_Display
			// 
			this.txtMa_SLHA_Display.BackColor = System.Drawing.SystemColors.Control;
			this.txtMa_SLHA_Display.BorderStyle = BorderStyle.None;
			this.txtMa_SLHA_Display.Enabled = false;
			this.txtMa_SLHA_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_SLHA_Display.ForeColor = System.Drawing.Color.Blue;
			this.txtMa_SLHA_Display.Location = new System.Drawing.Point(256, 294);
			this.txtMa_SLHA_Display.Name = "txtMa_SLHA_Display";
			this.txtMa_SLHA_Display.OldValue = null;
			this.txtMa_SLHA_Display.Size = new System.Drawing.Size(420, 13);
			this.txtMa_SLHA_Display.TabIndex = 37;
			this.txtMa_SLHA_Display.TargetTranslatorTextBox = null;
			this.txtMa_SLHA_Display.Value = ((object)(resources.GetObject("txtMa_SLHA_Display.Value")));
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label11.Location = new System.Drawing.Point(12, 319);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(110, 28);
			this.label11.TabIndex = 4;
			this.label11.Text = "Mã MMMMµi GNA0A0Aê xe";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label11.TextStringID = 1142;
			// 
			// txtPT_Gia2
			// 
			this.txtPT_Gia2.CharacterCasing = CharacterCasing.Upper;
			this.txtPT_Gia2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtPT_Gia2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtPT_Gia2.InputMask = "AAA";
			this.txtPT_Gia2.Location = new System.Drawing.Point(123, 323);
			this.txtPT_Gia2.Name = "txtPT_Gia2";
			this.txtPT_Gia2.OldValue = null;
			this.txtPT_Gia2.Size = new System.Drawing.Size(23, 20);
			this.txtPT_Gia2.TabIndex = 9;
			this.txtPT_Gia2.TargetTranslatorTextBox = null;
			this.txtPT_Gia2.Text = "___";
			this.txtPT_Gia2.TextAlign = HorizontalAlignment.Center;
			this.txtPT_Gia2.Value = "___";
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label12.ForeColor = System.Drawing.Color.Blue;
			this.label12.Location = new System.Drawing.Point(152, 319);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(115, 28);
			this.label12.TabIndex = 33;
			this.label12.Text = "(T:trung  b b b, C:c t)";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label12.TextStringID = 1143;
			// 
			// txtMa_SLGVHA
			// 
			this.txtMa_SLGVHA.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			// Anchored left and right like the name boxes, this search box widens when the form is
			// resized, unlike the other search boxes.
			this.txtMa_SLGVHA.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_SLGVHA.DisabledForeColor = System.Drawing.Color.Empty;
			// FieldDisplay 'Ten_SLGVHA' matches the column that OnShow loads into this box's
			// display partner. MaxLength 128 and the description length setting allow longer input
			// than the 32-character code boxes.
			this.txtMa_SLGVHA.FieldDisplay = "Ten_SLGVHA";
			this.txtMa_SLGVHA.FieldName = string.Empty;
			this.txtMa_SLGVHA.FirstFilter = "MASTER.dbo.SP_Master_DmKho '%%'";
			this.txtMa_SLGVHA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_SLGVHA.Location = new System.Drawing.Point(123, 355);
			this.txtMa_SLGVHA.MaxLength = 128;
			this.txtMa_SLGVHA.Name = "txtMa_SLGVHA";
			this.txtMa_SLGVHA.OldValue = null;
			this.txtMa_SLGVHA.Size = new System.Drawing.Size(127, 20);
			this.txtMa_SLGVHA.TabIndex = 10;
			this.txtMa_SLGVHA.TableName = "MASTER.dbo.DmGV";
			this.txtMa_SLGVHA.TargetTranslatorTextBox = null;
			this.txtMa_SLGVHA.TextDisplay = this.txtMa_SLGVHA_Display;
			this.txtMa_SLGVHA.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtMa_SLGVHA.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_SLGVHA.Value = ((object)(resources.GetObject("txtMa_SLGVHA.Value")));
			// 
			// txtMa_SLGVHA_Display
			// 
			this.txtMa_SLGVHA_Display.BackColor = System.Drawing.SystemColors.Control;
			this.txtMa_SLGVHA_Display.BorderStyle = BorderStyle.None;
			this.txtMa_SLGVHA_Display.Enabled = false;
			this.txtMa_SLGVHA_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_SLGVHA_Display.ForeColor = System.Drawing.Color.Blue;
			this.txtMa_SLGVHA_Display.Location = new System.Drawing.Point(256, 358);
			this.txtMa_SLGVHA_Display.Name = "txtMa_SLGVHA_Display";
			this.txtMa_SLGVHA_Display.OldValue = null;
			this.txtMa_SLGVHA_Display.Size = new System.Drawing.Size(420, 13);
			this.txtMa_SLGVHA_Display.TabIndex = 37;
			this.txtMa_SLGVHA_Display.TargetTranslatorTextBox = null;
			this.txtMa_SLGVHA_Display.Value = ((object)(resources.GetObject("txtMa_SLGVHA_Display.Value")));
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label13.Location = new System.Drawing.Point(12, 351);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(110, 28);
			this.label13.TabIndex = 4;
			this.label13.Text = "Mã MMMMµi GBA0A0Aê xe";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label13.TextStringID = 1144;
			// 
			// FormDmNxEditor
			// 
			this.AddTitleText = "Nhn hàng";
			// A client height of 421 leaves room below the lowest row, the inherited lookup boxes
			// at y 387 with height 20.
			this.ClientSize = new System.Drawing.Size(693, 421);
			// The order of Controls.Add only sets the starting order of the collection. The
			// SetChildIndex calls below reorder it afterwards.
			this.Controls.Add(this.label11);
			this.Controls.Add(this.txtMa_SLGVHA_Display);
			this.Controls.Add(this.txtMa_SLHA_Display);
			this.Controls.Add(this.txtMa_SLNA_Display);
			this.Controls.Add(this.txtTK_Doanh_Thu_Display);
			this.Controls.Add(this.txtMa_SLHA);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txtMa_SLNA);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txtMa_Kho);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtPT_Gia2);
			this.Controls.Add(this.txtPT_Gia);
			this.Controls.Add(this.txtLoai_Nx);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.lblTK_Doanh_Thu);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtMa_SLGVHA);
			this.Controls.Add(this.txtTK_Doanh_Thu);
			this.Controls.Add(this.txtTen_Nx2);
			this.Controls.Add(this.txtTen_Nx);
			this.Controls.Add(this.txtMa_Nx);
			// EditTitleText and AddTitleText set here are replaced in the constructor after
			// InitializeComponents returns. FirstFreeCode, SecondFreeCode, ThirdFreeCode and Text
			// keep the values set here.
			this.EditTitleText = "Sa Nhn hàng";
			this.FirstFreeCode = "Nhn hàng";
			this.Name = "FormDmNxEditor";
			this.SecondFreeCode = "DmNx";
			this.Text = "Pn vC Nhn hàng";
			this.ThirdFreeCode = "cam_chinh";
			// SetChildIndex with index 0 moves a control to the front of the z-order. Because
			// every call uses 0, each one pushes the earlier ones back: label11, moved last, ends
			// on top, and TextValidateLastControl, moved first, ends behind the rest of this
			// group.
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.txtMa_Nx, 0);
			this.Controls.SetChildIndex(this.txtTen_Nx, 0);
			this.Controls.SetChildIndex(this.txtTen_Nx2, 0);
			this.Controls.SetChildIndex(this.txtTK_Doanh_Thu, 0);
			this.Controls.SetChildIndex(this.txtMa_SLGVHA, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.lblTK_Doanh_Thu, 0);
			this.Controls.SetChildIndex(this.label13, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.txtLoai_Nx, 0);
			this.Controls.SetChildIndex(this.txtPT_Gia, 0);
			this.Controls.SetChildIndex(this.txtPT_Gia2, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.label12, 0);
			this.Controls.SetChildIndex(this.label7, 0);
			this.Controls.SetChildIndex(this.label8, 0);
			this.Controls.SetChildIndex(this.txtMa_Kho, 0);
			this.Controls.SetChildIndex(this.label9, 0);
			this.Controls.SetChildIndex(this.txtMa_SLNA, 0);
			this.Controls.SetChildIndex(this.label10, 0);
			this.Controls.SetChildIndex(this.txtMa_SLHA, 0);
			this.Controls.SetChildIndex(this.txtTK_Doanh_Thu_Display, 0);
			this.Controls.SetChildIndex(this.txtMa_SLNA_Display, 0);
			this.Controls.SetChildIndex(this.txtMa_SLHA_Display, 0);
			this.Controls.SetChildIndex(this.txtMa_SLGVHA_Display, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region --- Script ---
		/// <summary>
		/// Fills each editor control from the matching column of LocalCurrentRow, including the
		/// display boxes from the Ten_ columns, so names appear without a new lookup. base.OnShow
		/// runs last, after the values are in place. If a named column is missing from the row's
		/// table, the DataRow indexer throws.
		/// </summary>
		public override void OnShow()
		{
			txtMa_Nx.Value = LocalCurrentRow["Ma_Nx"];
			txtTen_Nx.Value = LocalCurrentRow["Ten_Nx"];
			txtTen_Nx2.Value = LocalCurrentRow["Ten_Nx2"];
			txtTK_Doanh_Thu.Value = LocalCurrentRow["TK_Doanh_Thu"];
			txtPT_Gia.Value = LocalCurrentRow["PT_Gia"];
			txtMa_Kho.Value = LocalCurrentRow["Ma_Kho"];
			txtTK_Doanh_Thu_Display.Value = LocalCurrentRow["Ten_TK_Doanh_Thu"];
			txtLoai_Nx.Value = LocalCurrentRow["Loai_Nx"];
			txtMa_SLNA.Value = LocalCurrentRow["Ma_SLNA"];
			txtMa_SLNA_Display.Value = LocalCurrentRow["Ten_SLNA"];
			txtMa_SLHA.Value = LocalCurrentRow["Ma_SLHA"];
			txtMa_SLHA_Display.Value = LocalCurrentRow["Ten_SLHA"];
			txtPT_Gia2.Value = LocalCurrentRow["PT_Gia2"];
			txtMa_SLGVHA.Value = LocalCurrentRow["Ma_SLGVHA"];
			txtMa_SLGVHA_Display.Value = LocalCurrentRow["Ten_SLGVHA"];
			
			// The three inherited lookup boxes are filled the same way, from Ma_Loai1 to Ma_Loai3.
			txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];
			txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"];
			txtMa_Loai3.Value = LocalCurrentRow["Ma_Loai3"];

			base.OnShow();
		}

		/// <summary>
		/// Only when the editor is in new-row mode and a current row exists does the code box get
		/// the result of NorvaVel.NewDictionaryCode. That call receives 'Ma_Nx', 'T_Ma', the length
		/// 32 and the current row's code. Otherwise the code box keeps its value. base.OnReset runs
		/// afterwards in both cases.
		/// </summary>
		protected override void OnReset()
		{
			if (NewChecked && LocalCurrentRow != null)
			{
				txtMa_Nx.Value = NorvaVel.NorvaVel.NewDictionaryCode("Ma_Nx", "T_Ma", 32, LocalCurrentRow["Ma_Nx"]);
			}
			base.OnReset();
		}

		public override bool OnSave()
		{
			// The checks run in order and stop at the first failure: an empty code shows text 119,
			// an empty name 120 and an empty TK_Doanh_Thu 121. Each returns false before any row
			// is touched.
			if (string.IsNullOrEmpty(txtMa_Nx.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(119), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (string.IsNullOrEmpty(txtTen_Nx.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(120), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (string.IsNullOrEmpty(txtTK_Doanh_Thu.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(121), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// Text 122 appears only when both conditions hold: txtPT_Gia2 still shows the '___'
			// placeholder and txtMa_SLGVHA is empty. A filled option with an empty search box
			// passes, and so does '___' with a code typed in the search box.
			if (txtPT_Gia2.Text == "___" && string.IsNullOrEmpty(txtMa_SLGVHA.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(122), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			DataRow currentRow;
			// A new record gets a detached row from LocalTable.NewRow. It has the table's columns
			// but is not yet in Rows. An edit writes straight into the current row instead.
			if (NewChecked)
			{
				currentRow = LocalTable.NewRow();
			}
			else
			{
				currentRow = LocalCurrentRow;
			}

			// Every column read in OnShow is written back here, display names included, so the row
			// keeps the lookup names alongside the codes.
			currentRow["Ma_Nx"] = txtMa_Nx.Value;
			currentRow["Ten_Nx"] = txtTen_Nx.Value;
			currentRow["Ten_Nx2"] = txtTen_Nx2.Value;
			currentRow["TK_Doanh_Thu"] = txtTK_Doanh_Thu.Value;
			currentRow["PT_Gia"] = txtPT_Gia.Value;
			currentRow["Ma_Kho"] = txtMa_Kho.Value;
			currentRow["Ten_TK_Doanh_Thu"] = txtTK_Doanh_Thu_Display.Value;
			currentRow["Loai_Nx"] = txtLoai_Nx.Value;
			currentRow["Ma_SLNA"] = txtMa_SLNA.Value;
			currentRow["Ten_SLNA"] = txtMa_SLNA_Display.Value;
			currentRow["Ma_SLHA"] = txtMa_SLHA.Value;
			currentRow["Ten_SLHA"] = txtMa_SLHA_Display.Value;
			currentRow["PT_Gia2"] = txtPT_Gia2.Value;
			currentRow["Ma_SLGVHA"] = txtMa_SLGVHA.Value;
			currentRow["Ten_SLGVHA"] = txtMa_SLGVHA_Display.Value;

			// The inherited lookup boxes are copied back to Ma_Loai1 to Ma_Loai3, mirroring
			// OnShow.
			currentRow["Ma_Loai1"] = txtMa_Loai1.Value;
			currentRow["Ma_Loai2"] = txtMa_Loai2.Value;
			currentRow["Ma_Loai3"] = txtMa_Loai3.Value;

			// SaveRow receives the new-row flag and the filled row. ShowMessage gets the row and
			// that result, and a true return ends the save with false before a new row is added to
			// LocalTable.
			DmNxDataAccess rw = new DmNxDataAccess();
			if (ShowMessage(currentRow, rw.SaveRow(NewChecked, currentRow)))
				return false;

			// A new row is attached only after the save succeeds. Adding it before AcceptChanges
			// lets AcceptChanges mark it Unchanged together with any edited row, so the table
			// holds no pending changes afterwards.
			if (NewChecked)
			{
				LocalTable.Rows.Add(currentRow);
			}
			// The saved row becomes LocalCurrentRow, so a later OnShow or OnReset works on it.
			LocalCurrentRow = currentRow;
			LocalTable.AcceptChanges();

			// Focus goes back to the code box before base.OnSave runs, and the base result is what
			// the caller receives.
			txtMa_Nx.Focus();
			return base.OnSave();
		}
		#endregion

		#region --- Action Event ---
		// --------------------------------
		private void txtTK_Doanh_Thu_ButtonInTextboxMouseUp(object sender, MouseEventArgs e)
		{
			// Places the lister at the click point in screen coordinates. Height minus
			// ClientRectangle.Height is the height of the title bar and borders. For example, with
			// form Top 100, Height 460, client height 421, box Top 131 and click e.Y 5, the top is
			// 100 + 131 + 5 - 421 + 460 = 275. The left is Left + box Left + e.X. The box's
			// current Text is passed in as the starting value.
			FormDmNxCtLister friend = new FormDmNxCtLister(this.Top + txtTK_Doanh_Thu.Top + e.Y - this.ClientRectangle.Height + this.Height, this.Left + txtTK_Doanh_Thu.Left + e.X, null, "GSGSGSGSGSGSGSGSeldeldeldeldelMASTER.dbo.DmTK", txtTK_Doanh_Thu.Text);
			// ShowDialog blocks until the lister closes. The next line then replaces
			// txtTK_Doanh_Thu.Text with CtList whatever the dialog result, since no result is
			// checked.
			friend.ShowDialog();
			txtTK_Doanh_Thu.Text = friend.CtList;
		}
		#endregion
		// --------------------------------
		private TextControl txtMa_Nx;
		/// <summary>
		/// These controls are created in InitializeComponents. The labels carry captions with a
		/// TextStringID, and the TextControl, TextOption and TextSearch fields hold the values that
		/// OnShow and OnSave move to and from the row.
		/// </summary>
		private LabelControl label1;
		private TextControl txtTen_Nx;
		private LabelControl label2;
		private TextControl txtTen_Nx2;
		private LabelControl label3;
		private LabelControl label4;
		/// <summary>
		/// The TextOption fields share the 'AAA' mask and the '___' starting value set in
		/// InitializeComponents.
		/// </summary>
		private TextOption txtLoai_Nx;
		private LabelControl label5;
		private LabelControl label6;
		private TextOption txtPT_Gia;
		private LabelControl label7;
		private TextControl txtTK_Doanh_Thu;
		private LabelControl lblTK_Doanh_Thu;
		private TextControl txtTK_Doanh_Thu_Display;
		/// <summary>
		/// Each TextSearch field points to a disabled TextControl through its TextDisplay property.
		/// </summary>
		private TextSearch txtMa_Kho;
		private LabelControl label8;
		private LabelControl label9;
		private TextSearch txtMa_SLNA;
		private TextControl txtMa_SLNA_Display;
		private LabelControl label10;
		private TextSearch txtMa_SLHA;
		private TextControl txtMa_SLHA_Display;
		private LabelControl label11;
		private TextOption txtPT_Gia2;
		private LabelControl label12;
		private TextSearch txtMa_SLGVHA;
		private LabelControl label13;
		private TextControl txtMa_SLGVHA_Display;
	}
}
