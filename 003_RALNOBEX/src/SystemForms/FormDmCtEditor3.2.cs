/*
 * Edits the data row held in LocalCurrentRow by loading its columns into text boxes and option
 * groups when the form is shown, and copying them back on save. OnSave first requires three text
 * fields to be filled and four comma-separated fields to hold the same number of commas. It then
 * writes every control to its column and passes the row to DmCtDataAccess.SaveRow. The table's
 * changes are committed only when ShowMessage returns false for that result. OnShow and OnSave use
 * the same column-to-control pairs, so they must be changed together.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.SystemForms;
using NorvaVel;
namespace RALNOBEX.SystemForms
{
	public class FormDmCtEditor3 : FormListEditor
	{
		#region Attributes

		private System.ComponentModel.IContainer components = null; 		// Required by the Windows Form Designer
 			private GBoxControl gbTen_P;
 			private TextControl txtTen_P;
 			private LabelControl label1;
 			private TextControl txtTen_M;
 			private LabelControl label2;
 			/// <summary>
 			/// Option group whose integer Value is read from and written to the Tinh_Trang column;
 			/// each gb field with OptionBox set works the same way with its own column.
 			/// </summary>
 			private GBoxControl gbTinh_Trang;
 			private RdioControl rdioTinh_Trang;
 			private RdioControl rdioTinh_Trang1;
 			private RdioControl rdioTinh_Trang2;
 			private RdioControl rdioTinh_Trang3;
 			private GBoxControl gbLoai_CT;
 			private RdioControl rdioLoai_CT;
 			private RdioControl rdioLoai_CT1;
 			private GBoxControl gbPhan_Chia;
 			private GBoxControl gbAmp;
 			private RdioControl rdioAmp;
 			private RdioControl rdioAmp1;
 			private RdioControl rdioPhan_Chia;
 			private RdioControl rdioPhan_Chia1;
 			private RdioControl rdioPhan_Chia2;
 			private GBoxControl gbConvert;
 			private RdioControl rdioConvert;
 			private RdioControl rdioConvert1;
 			private RdioControl rdioConvert2;
 			private GBoxControl gbChep_Sau;
 			private RdioControl rdioChep_Sau;
 			private RdioControl rdioChep_Sau1;
 			private RdioControl rdioChep_Sau2;
 			private RdioControl rdioChep_Sau3;
 			private RdioControl rdioChep_Sau4;
 			private GBoxControl gbMa_Nhap;
 			private RdioControl rdioMa_Nhap;
 			private RdioControl rdioMa_Nhap1;
 			private GBoxControl gbInfomation;
 			private TextControl txtCot_1;
 			private LabelControl lblCot_1;
 			private TextControl txtNguyen_Lieu_Do_Dang;
 			private LabelControl lblNguyen_Lieu_Do_Dang;
 			private TextControl txtCot_3;
 			private LabelControl lblCot_2;
 			private LabelControl label4;
 			private LabelControl lblCot_4;
 			private TextControl txtCot_4;
 			/// <summary>
 			/// Bound to the Chep_Sau1 column, while gbChep_Sau is bound to Chep_Sau.
 			/// </summary>
 			private GBoxControl groupBox1;
 			private RdioControl rdioNo_Tien_Gia_Cong2;
 			private RdioControl rdioNo_Tien_Gia_Cong3;
 			private GBoxControl gbNo_Tien_Gia_Cong;
 			private RdioControl rdioAmp2;
 			private RdioControl rdioAmp3;
 			private GBoxControl gbAmp2;
 			private GBoxControl gbLua_Chon1;
 			private RdioControl rdioLua_Chon1;
 			private RdioControl rdioLua_Chon2;
 			private GBoxControl gbLua_Chon2;
 			private RdioControl rdioLua_Chon3;
 			private RdioControl rdioLua_Chon4;
 			private GBoxControl gbLua_Chon3;
 			private RdioControl rdioLua_Chon5;
 			private RdioControl rdioLua_Chon6;
 			/// <summary>
 			/// Numeric box for the Thu_Tu_Sap_Xep column; the designer sets negatives off and zero
 			/// decimal places.
 			/// </summary>
 			private TextNumeric txtThu_Tu_Sap_Xep;
 			private RdioControl rdioPhan_Loai;
 			private RdioControl rdioPhan_Loai1;
 			/// <summary>
 			/// Bound to the Phan_Loai5 column, not a Phan_Loai2 column.
 			/// </summary>
 			private GBoxControl gbPhan_Loai2;
 			private RdioControl rdioPhan_Loai3;
 			private GBoxControl gbPhan_Loai;
 			private RdioControl rdioPhan_Loai5;
 			private RdioControl rdioPhan_Loai6;

		#endregion

		#region Constructors
		public FormDmCtEditor3()
		{
			// These assignments run after InitializeComponent, so text string 620 replaces the
			// literal titles the designer sets.
			InitializeComponent();
			
			this.AddTitleText = EZInstance.GetTextString(620);
			this.EditTitleText = EZInstance.GetTextString(620);
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Called By ancestor form when the form is going to be shown to the user.
		/// </summary>
		public override void OnShow()
		{
			// The txtTen_M box holds Ma_Loai3 and the txtTen_P box holds Ma_Loai2; OnSave writes
			// them back to the same columns.
			txtTen_M.Value = this.LocalCurrentRow["Ma_Loai3"];
			txtTen_P.Value = this.LocalCurrentRow["Ma_Loai2"];
			txtCot_3.Value = this.LocalCurrentRow["Cot_3"];
			txtCot_4.Value = this.LocalCurrentRow["Cot_4"];
			txtCot_1.Value = this.LocalCurrentRow["Cot_1"];
			txtNguyen_Lieu_Do_Dang.Value = this.LocalCurrentRow["Nguyen_Lieu_Do_Dang"];
			txtThu_Tu_Sap_Xep.Value = this.LocalCurrentRow["Thu_Tu_Sap_Xep"];
			// Each option column is turned into text and parsed as a 16-bit integer, so every one
			// of these columns must hold a value whose text parses as a whole number in the Int16
			// range.
			gbTinh_Trang.Value = System.Convert.ToInt16(this.LocalCurrentRow["Tinh_Trang"].ToString());
			gbLoai_CT.Value = System.Convert.ToInt16(this.LocalCurrentRow["Loai_CT"].ToString());
			gbPhan_Loai.Value = System.Convert.ToInt16(this.LocalCurrentRow["Phan_Loai"].ToString());
			gbPhan_Chia.Value = System.Convert.ToInt16(this.LocalCurrentRow["Phan_Chia"].ToString());
			gbConvert.Value = System.Convert.ToInt16(this.LocalCurrentRow["Convert"].ToString());
			groupBox1.Value = System.Convert.ToInt16(this.LocalCurrentRow["Chep_Sau1"].ToString());
			gbNo_Tien_Gia_Cong.Value = System.Convert.ToInt16(this.LocalCurrentRow["No_Tien_Gia_Cong"].ToString());
			gbLua_Chon1.Value = System.Convert.ToInt16(this.LocalCurrentRow["Lua_Chon1"].ToString());
			gbPhan_Loai2.Value = System.Convert.ToInt16(this.LocalCurrentRow["Phan_Loai5"].ToString());
			gbChep_Sau.Value = System.Convert.ToInt16(this.LocalCurrentRow["Chep_Sau"].ToString());
			gbAmp2.Value = System.Convert.ToInt16(this.LocalCurrentRow["Amp2"].ToString());
			gbMa_Nhap.Value = System.Convert.ToInt16(this.LocalCurrentRow["Ma_Nhap"].ToString());
			gbAmp.Value = System.Convert.ToInt16(this.LocalCurrentRow["Amp"].ToString());
			gbLua_Chon3.Value = System.Convert.ToInt16(this.LocalCurrentRow["Lua_Chon3"].ToString());
			gbLua_Chon2.Value = System.Convert.ToInt16(this.LocalCurrentRow["Lua_Chon2"].ToString());
			// The ancestor's show logic runs only after every control has been filled from the
			// row.
			base.OnShow();
		}

		public override bool OnSave()
		{
		  // Checks run in order, and the first failure shows its own text string (189, 190, 191 or
		  // 192) and returns false before anything is written to the row.
		  if (string.IsNullOrEmpty(txtTen_M.Text))
		  {
			System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName,
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
			{
				return false;
			}                
		  }

		  if (string.IsNullOrEmpty(txtTen_P.Text))
		  {
				System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName,
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
			{
			   return false;
			}
		  }

			if (string.IsNullOrEmpty(txtCot_1.Text))
			{
		      System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName,
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
		        return false;
			}

			// Comma count is the length minus the length with commas removed; for example "A,B,C"
			// gives 5 - 3 = 2.
			int iDauPhay3 = txtCot_1.Text.Length - txtCot_1.Text.Replace(",", string.Empty).Length;
			int iDauPhay4 = txtNguyen_Lieu_Do_Dang.Text.Length - txtNguyen_Lieu_Do_Dang.Text.Replace(",", string.Empty).Length;
			int iDauPhay2 = txtCot_3.Text.Length - txtCot_3.Text.Replace(",", string.Empty).Length;
			int iDauPhay1 = txtCot_4.Text.Length - txtCot_4.Text.Replace(",", string.Empty).Length;
			// All four counts must match. If Cot_1 is "A,B,C" (2) and Cot_3 is "X,Y" (1), the save
			// stops with message 192. An empty field counts 0, so it passes only when the other
			// three fields also have no commas.
			if (iDauPhay3 != iDauPhay4 || iDauPhay3 != iDauPhay2 || iDauPhay3 != iDauPhay1)
			{
				System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName,
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
            }

			//Save Code
			LocalCurrentRow["Ma_Loai3"] = this.txtTen_M.Value;
			// Each control's Value is written back to the column that OnShow read it from.
			LocalCurrentRow["Ma_Loai2"] = this.txtTen_P.Value;
			LocalCurrentRow["Cot_3"] = this.txtCot_3.Value;
			LocalCurrentRow["Cot_4"] = this.txtCot_4.Value;
			LocalCurrentRow["Cot_1"] = this.txtCot_1.Value;
			LocalCurrentRow["Nguyen_Lieu_Do_Dang"] = this.txtNguyen_Lieu_Do_Dang.Value;
			LocalCurrentRow["Thu_Tu_Sap_Xep"] = this.txtThu_Tu_Sap_Xep.Value;
			LocalCurrentRow["Tinh_Trang"] = this.gbTinh_Trang.Value;
			LocalCurrentRow["Loai_CT"] = this.gbLoai_CT.Value;
			LocalCurrentRow["Phan_Loai"] = this.gbPhan_Loai.Value;
			LocalCurrentRow["Phan_Chia"] = this.gbPhan_Chia.Value;
			LocalCurrentRow["Convert"] = this.gbConvert.Value;
			LocalCurrentRow["Chep_Sau1"] = this.groupBox1.Value;
			LocalCurrentRow["No_Tien_Gia_Cong"] = this.gbNo_Tien_Gia_Cong.Value;
			LocalCurrentRow["Lua_Chon1"] = this.gbLua_Chon1.Value;
			LocalCurrentRow["Phan_Loai5"] = this.gbPhan_Loai2.Value;
			LocalCurrentRow["Chep_Sau"] = this.gbChep_Sau.Value;
			LocalCurrentRow["Amp2"] = this.gbAmp2.Value;
			LocalCurrentRow["Ma_Nhap"] = this.gbMa_Nhap.Value;
			LocalCurrentRow["Amp"] = this.gbAmp.Value;
			LocalCurrentRow["Lua_Chon3"] = this.gbLua_Chon3.Value;
			LocalCurrentRow["Lua_Chon2"] = this.gbLua_Chon2.Value;

		  //Save On DataBase
			DmCtDataAccess objDmCt = new DmCtDataAccess();
			// SaveRow gets NewChecked together with the row. A true result from ShowMessage ends
			// the save with false, which skips AcceptChanges and base.OnSave.
			if (this.ShowMessage(this.LocalCurrentRow , objDmCt.SaveRow(this.NewChecked, this.LocalCurrentRow)))
			{
				return false;
			}
			//Confirm row modifications
			this.LocalTable.AcceptChanges();
			

			
			// This is reached only after the row was saved and the table's pending changes were
			// accepted, and the ancestor's result becomes the result of this save.
			return base.OnSave();
		}
		#endregion

		#region View Code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's components container is disposed only on an explicit dispose and only
			// if it was created.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// This method is required for Windows Forms designer support. 
		/// Do not change the method contents inside the source code editor. The Forms designer might 
        /// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor3));
            this.gbTen_P = new RALNOBEX.Controls.GBoxControl();
            this.txtTen_P = new RALNOBEX.Controls.TextControl();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_M = new RALNOBEX.Controls.TextControl();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.gbTinh_Trang = new RALNOBEX.Controls.GBoxControl();
            this.rdioTinh_Trang1 = new RALNOBEX.Controls.RdioControl();
            this.rdioTinh_Trang2 = new RALNOBEX.Controls.RdioControl();
            this.rdioTinh_Trang = new RALNOBEX.Controls.RdioControl();
            this.rdioTinh_Trang3 = new RALNOBEX.Controls.RdioControl();
            this.gbLoai_CT = new RALNOBEX.Controls.GBoxControl();
            this.rdioLoai_CT1 = new RALNOBEX.Controls.RdioControl();
            this.rdioLoai_CT = new RALNOBEX.Controls.RdioControl();
            this.gbPhan_Loai2 = new RALNOBEX.Controls.GBoxControl();
            this.rdioPhan_Loai5 = new RALNOBEX.Controls.RdioControl();
            this.rdioPhan_Loai6 = new RALNOBEX.Controls.RdioControl();
            this.gbPhan_Chia = new RALNOBEX.Controls.GBoxControl();
            this.rdioPhan_Chia1 = new RALNOBEX.Controls.RdioControl();
            this.rdioPhan_Chia = new RALNOBEX.Controls.RdioControl();
            this.rdioPhan_Chia2 = new RALNOBEX.Controls.RdioControl();
            this.gbConvert = new RALNOBEX.Controls.GBoxControl();
            this.rdioConvert = new RALNOBEX.Controls.RdioControl();
            this.rdioConvert1 = new RALNOBEX.Controls.RdioControl();
            this.rdioConvert2 = new RALNOBEX.Controls.RdioControl();
            this.groupBox1 = new RALNOBEX.Controls.GBoxControl();
            this.rdioChep_Sau = new RALNOBEX.Controls.RdioControl();
            this.rdioChep_Sau1 = new RALNOBEX.Controls.RdioControl();
            this.rdioChep_Sau2 = new RALNOBEX.Controls.RdioControl();
            this.gbChep_Sau = new RALNOBEX.Controls.GBoxControl();
            this.rdioChep_Sau3 = new RALNOBEX.Controls.RdioControl();
            this.rdioChep_Sau4 = new RALNOBEX.Controls.RdioControl();
            this.gbAmp2 = new RALNOBEX.Controls.GBoxControl();
            this.rdioAmp2 = new RALNOBEX.Controls.RdioControl();
            this.rdioAmp = new RALNOBEX.Controls.RdioControl();
            this.gbInfomation = new RALNOBEX.Controls.GBoxControl();
            this.txtNguyen_Lieu_Do_Dang = new RALNOBEX.Controls.TextControl();
            this.lblNguyen_Lieu_Do_Dang = new RALNOBEX.Controls.LabelControl();
            this.txtThu_Tu_Sap_Xep = new RALNOBEX.Controls.TextNumeric();
            this.txtCot_1 = new RALNOBEX.Controls.TextControl();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.lblCot_1 = new RALNOBEX.Controls.LabelControl();
            this.txtCot_4 = new RALNOBEX.Controls.TextControl();
            this.lblCot_4 = new RALNOBEX.Controls.LabelControl();
            this.txtCot_3 = new RALNOBEX.Controls.TextControl();
            this.lblCot_2 = new RALNOBEX.Controls.LabelControl();
            this.gbAmp = new RALNOBEX.Controls.GBoxControl();
            this.rdioAmp1 = new RALNOBEX.Controls.RdioControl();
            this.rdioAmp3 = new RALNOBEX.Controls.RdioControl();
            this.gbLua_Chon2 = new RALNOBEX.Controls.GBoxControl();
            this.rdioLua_Chon3 = new RALNOBEX.Controls.RdioControl();
            this.rdioLua_Chon4 = new RALNOBEX.Controls.RdioControl();
            this.gbMa_Nhap = new RALNOBEX.Controls.GBoxControl();
            this.rdioMa_Nhap = new RALNOBEX.Controls.RdioControl();
            this.rdioMa_Nhap1 = new RALNOBEX.Controls.RdioControl();
            this.gbPhan_Loai = new RALNOBEX.Controls.GBoxControl();
            this.rdioPhan_Loai = new RALNOBEX.Controls.RdioControl();
            this.rdioPhan_Loai1 = new RALNOBEX.Controls.RdioControl();
            this.rdioPhan_Loai3 = new RALNOBEX.Controls.RdioControl();
            this.gbLua_Chon3 = new RALNOBEX.Controls.GBoxControl();
            this.rdioLua_Chon5 = new RALNOBEX.Controls.RdioControl();
            this.rdioLua_Chon6 = new RALNOBEX.Controls.RdioControl();
            this.gbNo_Tien_Gia_Cong = new RALNOBEX.Controls.GBoxControl();
            this.rdioNo_Tien_Gia_Cong3 = new RALNOBEX.Controls.RdioControl();
            this.rdioNo_Tien_Gia_Cong2 = new RALNOBEX.Controls.RdioControl();
            this.gbLua_Chon1 = new RALNOBEX.Controls.GBoxControl();
            this.rdioLua_Chon1 = new RALNOBEX.Controls.RdioControl();
            this.rdioLua_Chon2 = new RALNOBEX.Controls.RdioControl();
            this.gbTen_P.SuspendLayout();
            this.gbTinh_Trang.SuspendLayout();
            this.gbLoai_CT.SuspendLayout();
            this.gbPhan_Loai2.SuspendLayout();
            this.gbPhan_Chia.SuspendLayout();
            this.gbConvert.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbChep_Sau.SuspendLayout();
            this.gbAmp2.SuspendLayout();
            this.gbInfomation.SuspendLayout();
            this.gbAmp.SuspendLayout();
            this.gbLua_Chon2.SuspendLayout();
            this.gbMa_Nhap.SuspendLayout();
            this.gbPhan_Loai.SuspendLayout();
            this.gbLua_Chon3.SuspendLayout();
            this.gbNo_Tien_Gia_Cong.SuspendLayout();
            this.gbLua_Chon1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            // 
            // gbTen_P
            // 
            this.gbTen_P.Controls.Add(this.txtTen_P);
            this.gbTen_P.Controls.Add(this.label1);
            this.gbTen_P.Controls.Add(this.txtTen_M);
            this.gbTen_P.Controls.Add(this.label2);
            this.gbTen_P.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbTen_P.Location = new System.Drawing.Point(12, 28);
            this.gbTen_P.Name = "gbTen_P";
            this.gbTen_P.Size = new System.Drawing.Size(860, 95);
            this.gbTen_P.TabIndex = 0;
            this.gbTen_P.TabStop = false;
            this.gbTen_P.Text = "Tên thành phẩm";
            this.gbTen_P.TextStringID = 621;
            // 
            // txtTen_P
            // 
            this.txtTen_P.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_P.CheckTextSearched = false;
            this.txtTen_P.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTen_P.Location = new System.Drawing.Point(137, 59);
            this.txtTen_P.MaxLength = 128;
            this.txtTen_P.Name = "txtTen_P";
            this.txtTen_P.OldValue = null;
            this.txtTen_P.Size = new System.Drawing.Size(717, 20);
            this.txtTen_P.TabIndex = 1;
            this.txtTen_P.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_P.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_P.Value = componentResourceManager.GetObject("txtTen_P.Value");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label1.Location = new System.Drawing.Point(6, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "English";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 623;
            // 
            // txtTen_M
            // 
            this.txtTen_M.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_M.CheckTextSearched = false;
            this.txtTen_M.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTen_M.Location = new System.Drawing.Point(137, 27);
            this.txtTen_M.MaxLength = 128;
            this.txtTen_M.Name = "txtTen_M";
            this.txtTen_M.OldValue = null;
            this.txtTen_M.Size = new System.Drawing.Size(717, 20);
            this.txtTen_M.TabIndex = 0;
            this.txtTen_M.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_M.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_M.Value = componentResourceManager.GetObject("txtTen_M.Value");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "Tiếng Việt";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 622;
            // 
            // gbTinh_Trang
            // 
            this.gbTinh_Trang.Controls.Add(this.rdioTinh_Trang1);
            this.gbTinh_Trang.Controls.Add(this.rdioTinh_Trang2);
            this.gbTinh_Trang.Controls.Add(this.rdioTinh_Trang);
            this.gbTinh_Trang.Controls.Add(this.rdioTinh_Trang3);
            this.gbTinh_Trang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbTinh_Trang.Location = new System.Drawing.Point(12, 262);
            this.gbTinh_Trang.Name = "gbTinh_Trang";
            this.gbTinh_Trang.OptionBox = true;
            this.gbTinh_Trang.Size = new System.Drawing.Size(314, 67);
            this.gbTinh_Trang.TabIndex = 2;
            this.gbTinh_Trang.TabStop = false;
            this.gbTinh_Trang.Text = "Tình trạng";
            this.gbTinh_Trang.TextStringID = 626;
            // 
            // rdioTinh_Trang1
            // 
            this.rdioTinh_Trang1.AutoSize = true;
            this.rdioTinh_Trang1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioTinh_Trang1.Location = new System.Drawing.Point(154, 43);
            this.rdioTinh_Trang1.Name = "rdioTinh_Trang1";
            this.rdioTinh_Trang1.Size = new System.Drawing.Size(87, 18);
            this.rdioTinh_Trang1.TabIndex = 3;
            this.rdioTinh_Trang1.Text = "BP Sắp nhập";
            this.rdioTinh_Trang1.TextStringID = 631;
            this.rdioTinh_Trang1.UseVisualStyleBackColor = true;
            // 
            // rdioTinh_Trang2
            // 
            this.rdioTinh_Trang2.AutoSize = true;
            this.rdioTinh_Trang2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioTinh_Trang2.Location = new System.Drawing.Point(154, 19);
            this.rdioTinh_Trang2.Name = "rdioTinh_Trang2";
            this.rdioTinh_Trang2.Size = new System.Drawing.Size(79, 18);
            this.rdioTinh_Trang2.TabIndex = 2;
            this.rdioTinh_Trang2.Text = "BP Nhập 2";
            this.rdioTinh_Trang2.TextStringID = 628;
            this.rdioTinh_Trang2.UseVisualStyleBackColor = true;
            // 
            // rdioTinh_Trang
            // 
            this.rdioTinh_Trang.AutoSize = true;
            this.rdioTinh_Trang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioTinh_Trang.Location = new System.Drawing.Point(12, 43);
            this.rdioTinh_Trang.Name = "rdioTinh_Trang";
            this.rdioTinh_Trang.Size = new System.Drawing.Size(72, 18);
            this.rdioTinh_Trang.TabIndex = 1;
            this.rdioTinh_Trang.Text = "Ngừng lại";
            this.rdioTinh_Trang.TextStringID = 630;
            this.rdioTinh_Trang.UseVisualStyleBackColor = true;
            // 
            // rdioTinh_Trang3
            // 
            this.rdioTinh_Trang3.AutoSize = true;
            this.rdioTinh_Trang3.Checked = true;
            this.rdioTinh_Trang3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioTinh_Trang3.Location = new System.Drawing.Point(12, 19);
            this.rdioTinh_Trang3.Name = "rdioTinh_Trang3";
            this.rdioTinh_Trang3.Size = new System.Drawing.Size(63, 18);
            this.rdioTinh_Trang3.TabIndex = 0;
            this.rdioTinh_Trang3.TabStop = true;
            this.rdioTinh_Trang3.Text = "Đang giữ";
            this.rdioTinh_Trang3.TextStringID = 627;
            this.rdioTinh_Trang3.UseVisualStyleBackColor = true;
            // 
            // gbLoai_CT
            // 
            this.gbLoai_CT.Controls.Add(this.rdioLoai_CT1);
            this.gbLoai_CT.Controls.Add(this.rdioLoai_CT);
            this.gbLoai_CT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbLoai_CT.Location = new System.Drawing.Point(332, 262);
            this.gbLoai_CT.Name = "gbLoai_CT";
            this.gbLoai_CT.OptionBox = true;
            this.gbLoai_CT.Size = new System.Drawing.Size(188, 67);
            this.gbLoai_CT.TabIndex = 3;
            this.gbLoai_CT.TabStop = false;
            this.gbLoai_CT.Text = "Loại chương trình";
            this.gbLoai_CT.TextStringID = 632;
            // 
            // rdioLoai_CT1
            // 
            this.rdioLoai_CT1.AutoSize = true;
            this.rdioLoai_CT1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioLoai_CT1.Location = new System.Drawing.Point(12, 43);
            this.rdioLoai_CT1.Name = "rdioLoai_CT1";
            this.rdioLoai_CT1.Size = new System.Drawing.Size(72, 18);
            this.rdioLoai_CT1.TabIndex = 1;
            this.rdioLoai_CT1.Text = "Nhiều mẫu";
            this.rdioLoai_CT1.TextStringID = 634;
            this.rdioLoai_CT1.UseVisualStyleBackColor = true;
            // 
            // rdioLoai_CT
            // 
            this.rdioLoai_CT.AutoSize = true;
            this.rdioLoai_CT.Checked = true;
            this.rdioLoai_CT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioLoai_CT.Location = new System.Drawing.Point(12, 19);
            this.rdioLoai_CT.Name = "rdioLoai_CT";
            this.rdioLoai_CT.Size = new System.Drawing.Size(70, 18);
            this.rdioLoai_CT.TabIndex = 0;
            this.rdioLoai_CT.TabStop = true;
            this.rdioLoai_CT.Text = "Một Mẫu";
            this.rdioLoai_CT.TextStringID = 633;
            this.rdioLoai_CT.UseVisualStyleBackColor = true;
            // 
            // gbPhan_Loai2
            // 
            this.gbPhan_Loai2.Controls.Add(this.rdioPhan_Loai5);
            this.gbPhan_Loai2.Controls.Add(this.rdioPhan_Loai6);
            this.gbPhan_Loai2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbPhan_Loai2.Location = new System.Drawing.Point(229, 436);
            this.gbPhan_Loai2.Name = "gbPhan_Loai2";
            this.gbPhan_Loai2.OptionBox = true;
            this.gbPhan_Loai2.Size = new System.Drawing.Size(210, 67);
            this.gbPhan_Loai2.TabIndex = 8;
            this.gbPhan_Loai2.TabStop = false;
            this.gbPhan_Loai2.Text = "Phân loại 2";
            this.gbPhan_Loai2.TextStringID = 378;
            // 
            // rdioPhan_Loai5
            // 
            this.rdioPhan_Loai5.AutoSize = true;
            this.rdioPhan_Loai5.Checked = true;
            this.rdioPhan_Loai5.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioPhan_Loai5.Location = new System.Drawing.Point(23, 19);
            this.rdioPhan_Loai5.Name = "rdioPhan_Loai5";
            this.rdioPhan_Loai5.Size = new System.Drawing.Size(56, 18);
            this.rdioPhan_Loai5.TabIndex = 0;
            this.rdioPhan_Loai5.TabStop = true;
            this.rdioPhan_Loai5.Text = "Không";
            this.rdioPhan_Loai5.TextStringID = 348;
            this.rdioPhan_Loai5.UseVisualStyleBackColor = true;
            // 
            // rdioPhan_Loai6
            // 
            this.rdioPhan_Loai6.AutoSize = true;
            this.rdioPhan_Loai6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioPhan_Loai6.Location = new System.Drawing.Point(23, 43);
            this.rdioPhan_Loai6.Name = "rdioPhan_Loai6";
            this.rdioPhan_Loai6.Size = new System.Drawing.Size(38, 18);
            this.rdioPhan_Loai6.TabIndex = 1;
            this.rdioPhan_Loai6.Text = "Có";
            this.rdioPhan_Loai6.TextStringID = 347;
            this.rdioPhan_Loai6.UseVisualStyleBackColor = true;
            // 
            // gbPhan_Chia
            // 
            this.gbPhan_Chia.Controls.Add(this.rdioPhan_Chia1);
            this.gbPhan_Chia.Controls.Add(this.rdioPhan_Chia);
            this.gbPhan_Chia.Controls.Add(this.rdioPhan_Chia2);
            this.gbPhan_Chia.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbPhan_Chia.Location = new System.Drawing.Point(12, 335);
            this.gbPhan_Chia.Name = "gbPhan_Chia";
            this.gbPhan_Chia.OptionBox = true;
            this.gbPhan_Chia.Size = new System.Drawing.Size(210, 95);
            this.gbPhan_Chia.TabIndex = 5;
            this.gbPhan_Chia.TabStop = false;
            this.gbPhan_Chia.Text = "Chia đóng tạo đóng lại";
            this.gbPhan_Chia.TextStringID = 324;
            // 
            // rdioPhan_Chia1
            // 
            this.rdioPhan_Chia1.AutoSize = true;
            this.rdioPhan_Chia1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioPhan_Chia1.Location = new System.Drawing.Point(26, 67);
            this.rdioPhan_Chia1.Name = "rdioPhan_Chia1";
            this.rdioPhan_Chia1.Size = new System.Drawing.Size(57, 18);
            this.rdioPhan_Chia1.TabIndex = 2;
            this.rdioPhan_Chia1.Text = "Chỉ lỗi";
            this.rdioPhan_Chia1.TextStringID = 637;
            this.rdioPhan_Chia1.UseVisualStyleBackColor = true;
            // 
            // rdioPhan_Chia
            // 
            this.rdioPhan_Chia.AutoSize = true;
            this.rdioPhan_Chia.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioPhan_Chia.Location = new System.Drawing.Point(26, 43);
            this.rdioPhan_Chia.Name = "rdioPhan_Chia";
            this.rdioPhan_Chia.Size = new System.Drawing.Size(70, 18);
            this.rdioPhan_Chia.TabIndex = 1;
            this.rdioPhan_Chia.Text = "Số lượng";
            this.rdioPhan_Chia.TextStringID = 495;
            this.rdioPhan_Chia.UseVisualStyleBackColor = true;
            // 
            // rdioPhan_Chia2
            // 
            this.rdioPhan_Chia2.AutoSize = true;
            this.rdioPhan_Chia2.Checked = true;
            this.rdioPhan_Chia2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioPhan_Chia2.Location = new System.Drawing.Point(26, 19);
            this.rdioPhan_Chia2.Name = "rdioPhan_Chia2";
            this.rdioPhan_Chia2.Size = new System.Drawing.Size(56, 18);
            this.rdioPhan_Chia2.TabIndex = 0;
            this.rdioPhan_Chia2.TabStop = true;
            this.rdioPhan_Chia2.Text = "Không";
            this.rdioPhan_Chia2.TextStringID = 348;
            this.rdioPhan_Chia2.UseVisualStyleBackColor = true;
            // 
            // gbConvert
            // 
            this.gbConvert.Controls.Add(this.rdioConvert);
            this.gbConvert.Controls.Add(this.rdioConvert1);
            this.gbConvert.Controls.Add(this.rdioConvert2);
            this.gbConvert.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbConvert.Location = new System.Drawing.Point(229, 335);
            this.gbConvert.Name = "gbConvert";
            this.gbConvert.OptionBox = true;
            this.gbConvert.Size = new System.Drawing.Size(210, 95);
            this.gbConvert.TabIndex = 6;
            this.gbConvert.TabStop = false;
            this.gbConvert.Text = "Convert";
            this.gbConvert.TextStringID = 323;
            // 
            // rdioConvert
            // 
            this.rdioConvert.AutoSize = true;
            this.rdioConvert.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioConvert.Location = new System.Drawing.Point(26, 67);
            this.rdioConvert.Name = "rdioConvert";
            this.rdioConvert.Size = new System.Drawing.Size(57, 18);
            this.rdioConvert.TabIndex = 2;
            this.rdioConvert.Text = "Chỉ lỗi";
            this.rdioConvert.TextStringID = 637;
            this.rdioConvert.UseVisualStyleBackColor = true;
            // 
            // rdioConvert1
            // 
            this.rdioConvert1.AutoSize = true;
            this.rdioConvert1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioConvert1.Location = new System.Drawing.Point(26, 43);
            this.rdioConvert1.Name = "rdioConvert1";
            this.rdioConvert1.Size = new System.Drawing.Size(70, 18);
            this.rdioConvert1.TabIndex = 1;
            this.rdioConvert1.Text = "Số lượng";
            this.rdioConvert1.TextStringID = 495;
            this.rdioConvert1.UseVisualStyleBackColor = true;
            // 
            // rdioConvert2
            // 
            this.rdioConvert2.AutoSize = true;
            this.rdioConvert2.Checked = true;
            this.rdioConvert2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioConvert2.Location = new System.Drawing.Point(26, 19);
            this.rdioConvert2.Name = "rdioConvert2";
            this.rdioConvert2.Size = new System.Drawing.Size(56, 18);
            this.rdioConvert2.TabIndex = 0;
            this.rdioConvert2.TabStop = true;
            this.rdioConvert2.Text = "Không";
            this.rdioConvert2.TextStringID = 348;
            this.rdioConvert2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdioChep_Sau);
            this.groupBox1.Controls.Add(this.rdioChep_Sau1);
            this.groupBox1.Controls.Add(this.rdioChep_Sau2);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(446, 335);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.OptionBox = true;
            this.groupBox1.Size = new System.Drawing.Size(210, 95);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ghép song song";
            this.groupBox1.TextStringID = 363;
            // 
            // rdioChep_Sau
            // 
            this.rdioChep_Sau.AutoSize = true;
            this.rdioChep_Sau.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioChep_Sau.Location = new System.Drawing.Point(26, 67);
            this.rdioChep_Sau.Name = "rdioChep_Sau";
            this.rdioChep_Sau.Size = new System.Drawing.Size(57, 18);
            this.rdioChep_Sau.TabIndex = 2;
            this.rdioChep_Sau.Text = "Chỉ lỗi";
            this.rdioChep_Sau.TextStringID = 637;
            this.rdioChep_Sau.UseVisualStyleBackColor = true;
            // 
            // rdioChep_Sau1
            // 
            this.rdioChep_Sau1.AutoSize = true;
            this.rdioChep_Sau1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioChep_Sau1.Location = new System.Drawing.Point(26, 43);
            this.rdioChep_Sau1.Name = "rdioChep_Sau1";
            this.rdioChep_Sau1.Size = new System.Drawing.Size(70, 18);
            this.rdioChep_Sau1.TabIndex = 1;
            this.rdioChep_Sau1.Text = "Số lượng";
            this.rdioChep_Sau1.TextStringID = 495;
            this.rdioChep_Sau1.UseVisualStyleBackColor = true;
            // 
            // rdioChep_Sau2
            // 
            this.rdioChep_Sau2.AutoSize = true;
            this.rdioChep_Sau2.Checked = true;
            this.rdioChep_Sau2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioChep_Sau2.Location = new System.Drawing.Point(26, 19);
            this.rdioChep_Sau2.Name = "rdioChep_Sau2";
            this.rdioChep_Sau2.Size = new System.Drawing.Size(56, 18);
            this.rdioChep_Sau2.TabIndex = 0;
            this.rdioChep_Sau2.TabStop = true;
            this.rdioChep_Sau2.Text = "Không";
            this.rdioChep_Sau2.TextStringID = 348;
            this.rdioChep_Sau2.UseVisualStyleBackColor = true;
            // 
            // gbChep_Sau
            // 
            this.gbChep_Sau.Controls.Add(this.rdioChep_Sau3);
            this.gbChep_Sau.Controls.Add(this.rdioChep_Sau4);
            this.gbChep_Sau.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbChep_Sau.Location = new System.Drawing.Point(446, 436);
            this.gbChep_Sau.Name = "gbChep_Sau";
            this.gbChep_Sau.OptionBox = true;
            this.gbChep_Sau.Size = new System.Drawing.Size(210, 67);
            this.gbChep_Sau.TabIndex = 9;
            this.gbChep_Sau.TabStop = false;
            this.gbChep_Sau.Text = "Lặp lại ép màng";
            this.gbChep_Sau.TextStringID = 640;
            // 
            // rdioChep_Sau3
            // 
            this.rdioChep_Sau3.AutoSize = true;
            this.rdioChep_Sau3.Checked = true;
            this.rdioChep_Sau3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioChep_Sau3.Location = new System.Drawing.Point(23, 19);
            this.rdioChep_Sau3.Name = "rdioChep_Sau3";
            this.rdioChep_Sau3.Size = new System.Drawing.Size(56, 18);
            this.rdioChep_Sau3.TabIndex = 0;
            this.rdioChep_Sau3.TabStop = true;
            this.rdioChep_Sau3.Text = "Không";
            this.rdioChep_Sau3.TextStringID = 348;
            this.rdioChep_Sau3.UseVisualStyleBackColor = true;
            // 
            // rdioChep_Sau4
            // 
            this.rdioChep_Sau4.AutoSize = true;
            this.rdioChep_Sau4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioChep_Sau4.Location = new System.Drawing.Point(23, 43);
            this.rdioChep_Sau4.Name = "rdioChep_Sau4";
            this.rdioChep_Sau4.Size = new System.Drawing.Size(38, 18);
            this.rdioChep_Sau4.TabIndex = 1;
            this.rdioChep_Sau4.Text = "Có";
            this.rdioChep_Sau4.TextStringID = 347;
            this.rdioChep_Sau4.UseVisualStyleBackColor = true;
            // 
            // gbAmp2
            // 
            this.gbAmp2.Controls.Add(this.rdioAmp2);
            this.gbAmp2.Controls.Add(this.rdioAmp);
            this.gbAmp2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbAmp2.Location = new System.Drawing.Point(663, 436);
            this.gbAmp2.Name = "gbAmp2";
            this.gbAmp2.OptionBox = true;
            this.gbAmp2.Size = new System.Drawing.Size(210, 67);
            this.gbAmp2.TabIndex = 10;
            this.gbAmp2.TabStop = false;
            this.gbAmp2.Text = "Chấm vừa kim";
            this.gbAmp2.TextStringID = 381;
            // 
            // rdioAmp2
            // 
            this.rdioAmp2.AutoSize = true;
            this.rdioAmp2.Checked = true;
            this.rdioAmp2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioAmp2.Location = new System.Drawing.Point(23, 19);
            this.rdioAmp2.Name = "rdioAmp2";
            this.rdioAmp2.Size = new System.Drawing.Size(56, 18);
            this.rdioAmp2.TabIndex = 0;
            this.rdioAmp2.TabStop = true;
            this.rdioAmp2.Text = "Không";
            this.rdioAmp2.TextStringID = 348;
            this.rdioAmp2.UseVisualStyleBackColor = true;
            // 
            // rdioAmp
            // 
            this.rdioAmp.AutoSize = true;
            this.rdioAmp.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioAmp.Location = new System.Drawing.Point(23, 43);
            this.rdioAmp.Name = "rdioAmp";
            this.rdioAmp.Size = new System.Drawing.Size(38, 18);
            this.rdioAmp.TabIndex = 1;
            this.rdioAmp.Text = "Có";
            this.rdioAmp.TextStringID = 347;
            this.rdioAmp.UseVisualStyleBackColor = true;
            // 
            // gbInfomation
            // 
            this.gbInfomation.Controls.Add(this.txtNguyen_Lieu_Do_Dang);
            this.gbInfomation.Controls.Add(this.lblNguyen_Lieu_Do_Dang);
            this.gbInfomation.Controls.Add(this.txtThu_Tu_Sap_Xep);
            this.gbInfomation.Controls.Add(this.txtCot_1);
            this.gbInfomation.Controls.Add(this.label4);
            this.gbInfomation.Controls.Add(this.lblCot_1);
            this.gbInfomation.Controls.Add(this.txtCot_4);
            this.gbInfomation.Controls.Add(this.lblCot_4);
            this.gbInfomation.Controls.Add(this.txtCot_3);
            this.gbInfomation.Controls.Add(this.lblCot_2);
            this.gbInfomation.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbInfomation.Location = new System.Drawing.Point(12, 129);
            this.gbInfomation.Name = "gbInfomation";
            this.gbInfomation.Size = new System.Drawing.Size(860, 127);
            this.gbInfomation.TabIndex = 1;
            this.gbInfomation.TabStop = false;
            this.gbInfomation.Text = "Thông tin";
            this.gbInfomation.TextStringID = 624;
            // 
            // txtNguyen_Lieu_Do_Dang
            // 
            this.txtNguyen_Lieu_Do_Dang.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNguyen_Lieu_Do_Dang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNguyen_Lieu_Do_Dang.CheckTextSearched = false;
            this.txtNguyen_Lieu_Do_Dang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtNguyen_Lieu_Do_Dang.Location = new System.Drawing.Point(432, 91);
            this.txtNguyen_Lieu_Do_Dang.MaxLength = 128;
            this.txtNguyen_Lieu_Do_Dang.Name = "txtNguyen_Lieu_Do_Dang";
            this.txtNguyen_Lieu_Do_Dang.OldValue = null;
            this.txtNguyen_Lieu_Do_Dang.Size = new System.Drawing.Size(150, 20);
            this.txtNguyen_Lieu_Do_Dang.TabIndex = 3;
            this.txtNguyen_Lieu_Do_Dang.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtNguyen_Lieu_Do_Dang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNguyen_Lieu_Do_Dang.Value = componentResourceManager.GetObject("txtNguyen_Lieu_Do_Dang.Value");
            // 
            // lblNguyen_Lieu_Do_Dang
            // 
            this.lblNguyen_Lieu_Do_Dang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblNguyen_Lieu_Do_Dang.Location = new System.Drawing.Point(312, 87);
            this.lblNguyen_Lieu_Do_Dang.Name = "lblNguyen_Lieu_Do_Dang";
            this.lblNguyen_Lieu_Do_Dang.Size = new System.Drawing.Size(114, 28);
            this.lblNguyen_Lieu_Do_Dang.TabIndex = 4;
            this.lblNguyen_Lieu_Do_Dang.Text = "Nguyên liệu em bé";
            this.lblNguyen_Lieu_Do_Dang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNguyen_Lieu_Do_Dang.TextStringID = 313;
            // 
            // txtThu_Tu_Sap_Xep
            // 
            this.txtThu_Tu_Sap_Xep.AllowNegative = false;
            this.txtThu_Tu_Sap_Xep.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtThu_Tu_Sap_Xep.Location = new System.Drawing.Point(807, 91);
            this.txtThu_Tu_Sap_Xep.Name = "txtThu_Tu_Sap_Xep";
            this.txtThu_Tu_Sap_Xep.NumericScaleOnFocus = 0;
            this.txtThu_Tu_Sap_Xep.NumericScaleOnLostFocus = 0;
            txtThu_Tu_Sap_Xep.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThu_Tu_Sap_Xep.OldValue = null;
            this.txtThu_Tu_Sap_Xep.Size = new System.Drawing.Size(47, 20);
            this.txtThu_Tu_Sap_Xep.TabIndex = 4;
            this.txtThu_Tu_Sap_Xep.Text = "0";
            this.txtThu_Tu_Sap_Xep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThu_Tu_Sap_Xep.Value = componentResourceManager.GetObject("txtThu_Tu_Sap_Xep.Value");
            this.txtThu_Tu_Sap_Xep.ZeroIsShown = true;
            // 
            // txtCot_1
            // 
            this.txtCot_1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCot_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCot_1.CheckTextSearched = false;
            this.txtCot_1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtCot_1.Location = new System.Drawing.Point(137, 91);
            this.txtCot_1.MaxLength = 128;
            this.txtCot_1.Name = "txtCot_1";
            this.txtCot_1.OldValue = null;
            this.txtCot_1.Size = new System.Drawing.Size(150, 20);
            this.txtCot_1.TabIndex = 2;
            this.txtCot_1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCot_1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCot_1.Value = componentResourceManager.GetObject("txtCot_1.Value");
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label4.Location = new System.Drawing.Point(624, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(177, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "Thứ tự sắp xếp ưu tiên";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.TextStringID = 625;
            // 
            // lblCot_1
            // 
            this.lblCot_1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCot_1.Location = new System.Drawing.Point(6, 87);
            this.lblCot_1.Name = "lblCot_1";
            this.lblCot_1.Size = new System.Drawing.Size(125, 28);
            this.lblCot_1.TabIndex = 0;
            this.lblCot_1.Text = "Code Năm, Năm tháng, tháng ngày";
            this.lblCot_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCot_1.TextStringID = 310;
            // 
            // txtCot_4
            // 
            this.txtCot_4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCot_4.CheckTextSearched = false;
            this.txtCot_4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtCot_4.Location = new System.Drawing.Point(137, 59);
            this.txtCot_4.MaxLength = 128;
            this.txtCot_4.Name = "txtCot_4";
            this.txtCot_4.OldValue = null;
            this.txtCot_4.Size = new System.Drawing.Size(717, 20);
            this.txtCot_4.TabIndex = 1;
            this.txtCot_4.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCot_4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCot_4.Value = componentResourceManager.GetObject("txtCot_4.Value");
            // 
            // lblCot_4
            // 
            this.lblCot_4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCot_4.Location = new System.Drawing.Point(6, 55);
            this.lblCot_4.Name = "lblCot_4";
            this.lblCot_4.Size = new System.Drawing.Size(125, 28);
            this.lblCot_4.TabIndex = 0;
            this.lblCot_4.Text = "Tiếng Việt";
            this.lblCot_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCot_4.TextStringID = 312;
            // 
            // txtCot_3
            // 
            this.txtCot_3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCot_3.CheckTextSearched = false;
            this.txtCot_3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtCot_3.Location = new System.Drawing.Point(137, 27);
            this.txtCot_3.MaxLength = 128;
            this.txtCot_3.Name = "txtCot_3";
            this.txtCot_3.OldValue = null;
            this.txtCot_3.Size = new System.Drawing.Size(717, 20);
            this.txtCot_3.TabIndex = 0;
            this.txtCot_3.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCot_3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCot_3.Value = componentResourceManager.GetObject("txtCot_3.Value");
            // 
            // lblCot_2
            // 
            this.lblCot_2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCot_2.Location = new System.Drawing.Point(6, 23);
            this.lblCot_2.Name = "lblCot_2";
            this.lblCot_2.Size = new System.Drawing.Size(125, 28);
            this.lblCot_2.TabIndex = 0;
            this.lblCot_2.Text = "English";
            this.lblCot_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCot_2.TextStringID = 311;
            // 
            // gbAmp
            // 
            this.gbAmp.Controls.Add(this.rdioAmp1);
            this.gbAmp.Controls.Add(this.rdioAmp3);
            this.gbAmp.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbAmp.Location = new System.Drawing.Point(446, 509);
            this.gbAmp.Name = "gbAmp";
            this.gbAmp.OptionBox = true;
            this.gbAmp.Size = new System.Drawing.Size(210, 67);
            this.gbAmp.TabIndex = 13;
            this.gbAmp.TabStop = false;
            this.gbAmp.Text = "Convert";
            this.gbAmp.TextStringID = 641;
            // 
            // rdioAmp1
            // 
            this.rdioAmp1.AutoSize = true;
            this.rdioAmp1.Checked = true;
            this.rdioAmp1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioAmp1.Location = new System.Drawing.Point(23, 19);
            this.rdioAmp1.Name = "rdioAmp1";
            this.rdioAmp1.Size = new System.Drawing.Size(56, 18);
            this.rdioAmp1.TabIndex = 0;
            this.rdioAmp1.TabStop = true;
            this.rdioAmp1.Text = "Không";
            this.rdioAmp1.TextStringID = 348;
            this.rdioAmp1.UseVisualStyleBackColor = true;
            // 
            // rdioAmp3
            // 
            this.rdioAmp3.AutoSize = true;
            this.rdioAmp3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioAmp3.Location = new System.Drawing.Point(23, 43);
            this.rdioAmp3.Name = "rdioAmp3";
            this.rdioAmp3.Size = new System.Drawing.Size(38, 18);
            this.rdioAmp3.TabIndex = 1;
            this.rdioAmp3.Text = "Có";
            this.rdioAmp3.TextStringID = 347;
            this.rdioAmp3.UseVisualStyleBackColor = true;
            // 
            // gbLua_Chon2
            // 
            this.gbLua_Chon2.Controls.Add(this.rdioLua_Chon3);
            this.gbLua_Chon2.Controls.Add(this.rdioLua_Chon4);
            this.gbLua_Chon2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbLua_Chon2.Location = new System.Drawing.Point(663, 509);
            this.gbLua_Chon2.Name = "gbLua_Chon2";
            this.gbLua_Chon2.OptionBox = true;
            this.gbLua_Chon2.Size = new System.Drawing.Size(210, 67);
            this.gbLua_Chon2.TabIndex = 14;
            this.gbLua_Chon2.TabStop = false;
            this.gbLua_Chon2.Text = "Hủy mẫu in";
            this.gbLua_Chon2.TextStringID = 642;
            // 
            // rdioLua_Chon3
            // 
            this.rdioLua_Chon3.AutoSize = true;
            this.rdioLua_Chon3.Checked = true;
            this.rdioLua_Chon3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioLua_Chon3.Location = new System.Drawing.Point(23, 19);
            this.rdioLua_Chon3.Name = "rdioLua_Chon3";
            this.rdioLua_Chon3.Size = new System.Drawing.Size(70, 18);
            this.rdioLua_Chon3.TabIndex = 0;
            this.rdioLua_Chon3.TabStop = true;
            this.rdioLua_Chon3.Text = "Số lượng";
            this.rdioLua_Chon3.TextStringID = 495;
            this.rdioLua_Chon3.UseVisualStyleBackColor = true;
            // 
            // rdioLua_Chon4
            // 
            this.rdioLua_Chon4.AutoSize = true;
            this.rdioLua_Chon4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioLua_Chon4.Location = new System.Drawing.Point(23, 43);
            this.rdioLua_Chon4.Name = "rdioLua_Chon4";
            this.rdioLua_Chon4.Size = new System.Drawing.Size(57, 18);
            this.rdioLua_Chon4.TabIndex = 1;
            this.rdioLua_Chon4.Text = "Chỉ lỗi";
            this.rdioLua_Chon4.TextStringID = 637;
            this.rdioLua_Chon4.UseVisualStyleBackColor = true;
            // 
            // gbMa_Nhap
            // 
            this.gbMa_Nhap.Controls.Add(this.rdioMa_Nhap);
            this.gbMa_Nhap.Controls.Add(this.rdioMa_Nhap1);
            this.gbMa_Nhap.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbMa_Nhap.Location = new System.Drawing.Point(229, 509);
            this.gbMa_Nhap.Name = "gbMa_Nhap";
            this.gbMa_Nhap.OptionBox = true;
            this.gbMa_Nhap.Size = new System.Drawing.Size(210, 67);
            this.gbMa_Nhap.TabIndex = 12;
            this.gbMa_Nhap.TabStop = false;
            this.gbMa_Nhap.Text = "In mã vạch tự động";
            this.gbMa_Nhap.TextStringID = 338;
            // 
            // rdioMa_Nhap
            // 
            this.rdioMa_Nhap.AutoSize = true;
            this.rdioMa_Nhap.Checked = true;
            this.rdioMa_Nhap.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioMa_Nhap.Location = new System.Drawing.Point(23, 19);
            this.rdioMa_Nhap.Name = "rdioMa_Nhap";
            this.rdioMa_Nhap.Size = new System.Drawing.Size(56, 18);
            this.rdioMa_Nhap.TabIndex = 0;
            this.rdioMa_Nhap.TabStop = true;
            this.rdioMa_Nhap.Text = "Không";
            this.rdioMa_Nhap.TextStringID = 348;
            this.rdioMa_Nhap.UseVisualStyleBackColor = true;
            // 
            // rdioMa_Nhap1
            // 
            this.rdioMa_Nhap1.AutoSize = true;
            this.rdioMa_Nhap1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioMa_Nhap1.Location = new System.Drawing.Point(23, 43);
            this.rdioMa_Nhap1.Name = "rdioMa_Nhap1";
            this.rdioMa_Nhap1.Size = new System.Drawing.Size(38, 18);
            this.rdioMa_Nhap1.TabIndex = 1;
            this.rdioMa_Nhap1.Text = "Có";
            this.rdioMa_Nhap1.TextStringID = 347;
            this.rdioMa_Nhap1.UseVisualStyleBackColor = true;
            // 
            // gbPhan_Loai
            // 
            this.gbPhan_Loai.Controls.Add(this.rdioPhan_Loai);
            this.gbPhan_Loai.Controls.Add(this.rdioPhan_Loai1);
            this.gbPhan_Loai.Controls.Add(this.rdioPhan_Loai3);
            this.gbPhan_Loai.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbPhan_Loai.Location = new System.Drawing.Point(526, 262);
            this.gbPhan_Loai.Name = "gbPhan_Loai";
            this.gbPhan_Loai.OptionBox = true;
            this.gbPhan_Loai.Size = new System.Drawing.Size(346, 67);
            this.gbPhan_Loai.TabIndex = 4;
            this.gbPhan_Loai.TabStop = false;
            this.gbPhan_Loai.Text = "Tách ra in riêng";
            this.gbPhan_Loai.TextStringID = 1584;
            // 
            // rdioPhan_Loai
            // 
            this.rdioPhan_Loai.AutoSize = true;
            this.rdioPhan_Loai.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioPhan_Loai.Location = new System.Drawing.Point(165, 19);
            this.rdioPhan_Loai.Name = "rdioPhan_Loai";
            this.rdioPhan_Loai.Size = new System.Drawing.Size(104, 18);
            this.rdioPhan_Loai.TabIndex = 1;
            this.rdioPhan_Loai.Text = "Giữ nguyên code";
            this.rdioPhan_Loai.TextStringID = 1586;
            this.rdioPhan_Loai.UseVisualStyleBackColor = true;
            // 
            // rdioPhan_Loai1
            // 
            this.rdioPhan_Loai1.AutoSize = true;
            this.rdioPhan_Loai1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioPhan_Loai1.Location = new System.Drawing.Point(12, 43);
            this.rdioPhan_Loai1.Name = "rdioPhan_Loai1";
            this.rdioPhan_Loai1.Size = new System.Drawing.Size(127, 18);
            this.rdioPhan_Loai1.TabIndex = 2;
            this.rdioPhan_Loai1.Text = "Đổi code (A1, A2, A3 ..)";
            this.rdioPhan_Loai1.TextStringID = 1587;
            this.rdioPhan_Loai1.UseVisualStyleBackColor = true;
            // 
            // rdioPhan_Loai3
            // 
            this.rdioPhan_Loai3.AutoSize = true;
            this.rdioPhan_Loai3.Checked = true;
            this.rdioPhan_Loai3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioPhan_Loai3.Location = new System.Drawing.Point(12, 19);
            this.rdioPhan_Loai3.Name = "rdioPhan_Loai3";
            this.rdioPhan_Loai3.Size = new System.Drawing.Size(71, 18);
            this.rdioPhan_Loai3.TabIndex = 0;
            this.rdioPhan_Loai3.TabStop = true;
            this.rdioPhan_Loai3.Text = "Phân Loại";
            this.rdioPhan_Loai3.TextStringID = 1585;
            this.rdioPhan_Loai3.UseVisualStyleBackColor = true;
            // 
            // gbLua_Chon3
            // 
            this.gbLua_Chon3.Controls.Add(this.rdioLua_Chon5);
            this.gbLua_Chon3.Controls.Add(this.rdioLua_Chon6);
            this.gbLua_Chon3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbLua_Chon3.Location = new System.Drawing.Point(12, 509);
            this.gbLua_Chon3.Name = "gbLua_Chon3";
            this.gbLua_Chon3.OptionBox = true;
            this.gbLua_Chon3.Size = new System.Drawing.Size(210, 67);
            this.gbLua_Chon3.TabIndex = 11;
            this.gbLua_Chon3.TabStop = false;
            this.gbLua_Chon3.Text = "Giao hàng trực tiếp";
            this.gbLua_Chon3.TextStringID = 1698;
            // 
            // rdioLua_Chon5
            // 
            this.rdioLua_Chon5.AutoSize = true;
            this.rdioLua_Chon5.Checked = true;
            this.rdioLua_Chon5.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioLua_Chon5.Location = new System.Drawing.Point(23, 19);
            this.rdioLua_Chon5.Name = "rdioLua_Chon5";
            this.rdioLua_Chon5.Size = new System.Drawing.Size(56, 18);
            this.rdioLua_Chon5.TabIndex = 0;
            this.rdioLua_Chon5.TabStop = true;
            this.rdioLua_Chon5.Text = "Không";
            this.rdioLua_Chon5.TextStringID = 348;
            this.rdioLua_Chon5.UseVisualStyleBackColor = true;
            // 
            // rdioLua_Chon6
            // 
            this.rdioLua_Chon6.AutoSize = true;
            this.rdioLua_Chon6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioLua_Chon6.Location = new System.Drawing.Point(23, 43);
            this.rdioLua_Chon6.Name = "rdioLua_Chon6";
            this.rdioLua_Chon6.Size = new System.Drawing.Size(38, 18);
            this.rdioLua_Chon6.TabIndex = 1;
            this.rdioLua_Chon6.Text = "Có";
            this.rdioLua_Chon6.TextStringID = 347;
            this.rdioLua_Chon6.UseVisualStyleBackColor = true;
            // 
            // gbNo_Tien_Gia_Cong
            // 
            this.gbNo_Tien_Gia_Cong.Controls.Add(this.rdioNo_Tien_Gia_Cong3);
            this.gbNo_Tien_Gia_Cong.Controls.Add(this.rdioNo_Tien_Gia_Cong2);
            this.gbNo_Tien_Gia_Cong.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbNo_Tien_Gia_Cong.Location = new System.Drawing.Point(663, 335);
            this.gbNo_Tien_Gia_Cong.Name = "gbNo_Tien_Gia_Cong";
            this.gbNo_Tien_Gia_Cong.OptionBox = true;
            this.gbNo_Tien_Gia_Cong.Size = new System.Drawing.Size(210, 95);
            this.gbNo_Tien_Gia_Cong.TabIndex = 40;
            this.gbNo_Tien_Gia_Cong.TabStop = false;
            this.gbNo_Tien_Gia_Cong.Text = "nợ tiền gia công";
            this.gbNo_Tien_Gia_Cong.TextStringID = 2030;
            // 
            // rdioNo_Tien_Gia_Cong3
            // 
            this.rdioNo_Tien_Gia_Cong3.AutoSize = true;
            this.rdioNo_Tien_Gia_Cong3.Checked = true;
            this.rdioNo_Tien_Gia_Cong3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioNo_Tien_Gia_Cong3.Location = new System.Drawing.Point(23, 19);
            this.rdioNo_Tien_Gia_Cong3.Name = "rdioNo_Tien_Gia_Cong3";
            this.rdioNo_Tien_Gia_Cong3.Size = new System.Drawing.Size(56, 18);
            this.rdioNo_Tien_Gia_Cong3.TabIndex = 0;
            this.rdioNo_Tien_Gia_Cong3.TabStop = true;
            this.rdioNo_Tien_Gia_Cong3.Text = "Không";
            this.rdioNo_Tien_Gia_Cong3.TextStringID = 348;
            this.rdioNo_Tien_Gia_Cong3.UseVisualStyleBackColor = true;
            // 
            // rdioNo_Tien_Gia_Cong2
            // 
            this.rdioNo_Tien_Gia_Cong2.AutoSize = true;
            this.rdioNo_Tien_Gia_Cong2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioNo_Tien_Gia_Cong2.Location = new System.Drawing.Point(23, 43);
            this.rdioNo_Tien_Gia_Cong2.Name = "rdioNo_Tien_Gia_Cong2";
            this.rdioNo_Tien_Gia_Cong2.Size = new System.Drawing.Size(38, 18);
            this.rdioNo_Tien_Gia_Cong2.TabIndex = 1;
            this.rdioNo_Tien_Gia_Cong2.Text = "Có";
            this.rdioNo_Tien_Gia_Cong2.TextStringID = 347;
            this.rdioNo_Tien_Gia_Cong2.UseVisualStyleBackColor = true;
            // 
            // gbLua_Chon1
            // 
            this.gbLua_Chon1.Controls.Add(this.rdioLua_Chon1);
            this.gbLua_Chon1.Controls.Add(this.rdioLua_Chon2);
            this.gbLua_Chon1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gbLua_Chon1.Location = new System.Drawing.Point(12, 436);
            this.gbLua_Chon1.Name = "gbLua_Chon1";
            this.gbLua_Chon1.OptionBox = true;
            this.gbLua_Chon1.Size = new System.Drawing.Size(210, 67);
            this.gbLua_Chon1.TabIndex = 41;
            this.gbLua_Chon1.TabStop = false;
            this.gbLua_Chon1.Text = "Lặp lại chia sản phẩm";
            this.gbLua_Chon1.TextStringID = 2031;
            // 
            // rdioLua_Chon1
            // 
            this.rdioLua_Chon1.AutoSize = true;
            this.rdioLua_Chon1.Checked = true;
            this.rdioLua_Chon1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioLua_Chon1.Location = new System.Drawing.Point(23, 19);
            this.rdioLua_Chon1.Name = "rdioLua_Chon1";
            this.rdioLua_Chon1.Size = new System.Drawing.Size(56, 18);
            this.rdioLua_Chon1.TabIndex = 0;
            this.rdioLua_Chon1.TabStop = true;
            this.rdioLua_Chon1.Text = "Không";
            this.rdioLua_Chon1.TextStringID = 348;
            this.rdioLua_Chon1.UseVisualStyleBackColor = true;
            // 
            // rdioLua_Chon2
            // 
            this.rdioLua_Chon2.AutoSize = true;
            this.rdioLua_Chon2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rdioLua_Chon2.Location = new System.Drawing.Point(23, 43);
            this.rdioLua_Chon2.Name = "rdioLua_Chon2";
            this.rdioLua_Chon2.Size = new System.Drawing.Size(38, 18);
            this.rdioLua_Chon2.TabIndex = 1;
            this.rdioLua_Chon2.Text = "Có";
            this.rdioLua_Chon2.TextStringID = 347;
            this.rdioLua_Chon2.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor3
            // 
            this.AddTitleText = "Chương trình in";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.gbNo_Tien_Gia_Cong);
            this.Controls.Add(this.gbLua_Chon1);
            this.Controls.Add(this.gbLua_Chon3);
            this.Controls.Add(this.gbPhan_Loai);
            this.Controls.Add(this.gbTen_P);
            this.Controls.Add(this.gbAmp);
            this.Controls.Add(this.gbLua_Chon2);
            this.Controls.Add(this.gbChep_Sau);
            this.Controls.Add(this.gbInfomation);
            this.Controls.Add(this.gbPhan_Chia);
            this.Controls.Add(this.gbTinh_Trang);
            this.Controls.Add(this.gbLoai_CT);
            this.Controls.Add(this.gbPhan_Loai2);
            this.Controls.Add(this.gbConvert);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbAmp2);
            this.Controls.Add(this.gbMa_Nhap);
            this.EditTitleText = "Chương trình in";
            this.FirstFreeCode = "";
            this.Name = "FormDmCtEditor3";
            this.SecondFreeCode = "";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Chương trình in";
            this.TextStringID = 620;
            this.ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gbMa_Nhap, 0);
            this.Controls.SetChildIndex(this.gbAmp2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gbConvert, 0);
            this.Controls.SetChildIndex(this.gbPhan_Loai2, 0);
            this.Controls.SetChildIndex(this.gbLoai_CT, 0);
            this.Controls.SetChildIndex(this.gbTinh_Trang, 0);
            this.Controls.SetChildIndex(this.gbPhan_Chia, 0);
            this.Controls.SetChildIndex(this.gbInfomation, 0);
            this.Controls.SetChildIndex(this.gbChep_Sau, 0);
            this.Controls.SetChildIndex(this.gbLua_Chon2, 0);
            this.Controls.SetChildIndex(this.gbAmp, 0);
            this.Controls.SetChildIndex(this.gbTen_P, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gbPhan_Loai, 0);
            this.Controls.SetChildIndex(this.gbLua_Chon3, 0);
            this.Controls.SetChildIndex(this.gbLua_Chon1, 0);
            this.Controls.SetChildIndex(this.gbNo_Tien_Gia_Cong, 0);
            this.gbTen_P.ResumeLayout(false);
            this.gbTen_P.PerformLayout();
            this.gbTinh_Trang.ResumeLayout(false);
            this.gbTinh_Trang.PerformLayout();
            this.gbLoai_CT.ResumeLayout(false);
            this.gbLoai_CT.PerformLayout();
            this.gbPhan_Loai2.ResumeLayout(false);
            this.gbPhan_Loai2.PerformLayout();
            this.gbPhan_Chia.ResumeLayout(false);
            this.gbPhan_Chia.PerformLayout();
            this.gbConvert.ResumeLayout(false);
            this.gbConvert.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbChep_Sau.ResumeLayout(false);
            this.gbChep_Sau.PerformLayout();
            this.gbAmp2.ResumeLayout(false);
            this.gbAmp2.PerformLayout();
            this.gbInfomation.ResumeLayout(false);
            this.gbInfomation.PerformLayout();
            this.gbAmp.ResumeLayout(false);
            this.gbAmp.PerformLayout();
            this.gbLua_Chon2.ResumeLayout(false);
            this.gbLua_Chon2.PerformLayout();
            this.gbMa_Nhap.ResumeLayout(false);
            this.gbMa_Nhap.PerformLayout();
            this.gbPhan_Loai.ResumeLayout(false);
            this.gbPhan_Loai.PerformLayout();
            this.gbLua_Chon3.ResumeLayout(false);
            this.gbLua_Chon3.PerformLayout();
            this.gbNo_Tien_Gia_Cong.ResumeLayout(false);
            this.gbNo_Tien_Gia_Cong.PerformLayout();
            this.gbLua_Chon1.ResumeLayout(false);
            this.gbLua_Chon1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion
    }
}
