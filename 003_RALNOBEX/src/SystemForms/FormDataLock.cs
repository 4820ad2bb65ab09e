/*
 * Lets the enterprise ending date be edited in a dialog. The constructor loads the current value
 * from EZInstance into Dday. Apply runs from the completion button or Ctrl+Enter: it stores the
 * entered date back into EZInstance, saves it for the current subsidiary and closes. The cancel
 * button only closes.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

#endregion

namespace RALNOBEX.SystemForms
{
    /// <summary>
    ///     用途:供管理员统一设置企业的账套截止日期
    ///     修改:在关闭窗口前将修改的账套截止日期保存到公司数据表
    ///     修改:进入时即为日期格式。
    /// </summary>
    public class FormDataLock : FormControl
    {
        /// <summary>
        ///     Ctrl+回车,关闭并保存截止日期
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Back (8), LButton (1) and MButton (4) combine to 13, the Enter key code, so this
            // matches Ctrl+Enter.
            if (keyData == (Keys.Control | Keys.Back | Keys.LButton | Keys.MButton))
                Apply();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        ///     关闭并保存截止日期
        /// </summary>
        private void Apply()
        {
            //修改公司的账套截止日期
            EZInstance.EndingDateOfEnterprise = (DateTime) Dday.Value;

            var company = new NorvaVel.CompanyDataAccess();
            // EZInstance is updated first, so the value saved here is the same one held in memory.
            company.SetEndDate(EZInstance.Subsidiary, EZInstance.EndingDateOfEnterprise);
            Close();
        }


        /// <summary>
        /// Wired to _btnOk, which is also the form's CancelButton, so this closes without saving.
        /// </summary>
        private void Cancel(object sender, EventArgs e)
        {
            Close();
        }

        private void OK(object sender, EventArgs e)
        {
            Apply();
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (FormDataLock));
            _groupBox1 = new GBoxControl();
            Dday = new TextDate();
            _btnOk = new BtnControl();
            _btnCancel = new BtnControl();
            _groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // _groupBox1
            // 
            _groupBox1.Controls.Add(Dday);
            _groupBox1.Font = new Font("微软雅黑", 8.25F);
            _groupBox1.Location = new System.Drawing.Point(12, 12);
            _groupBox1.Name = "_groupBox1";
            _groupBox1.Size = new System.Drawing.Size(251, 76);
            _groupBox1.TabIndex = 0;
            _groupBox1.TabStop = false;
            _groupBox1.Text = "账套截止日期:";
            _groupBox1.TextStringID = 619;
            // 
            // Dday
            // 
            Dday.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            Dday.Font = new Font("微软雅黑", 8.25F);
            Dday.InsertKeyMode = InsertKeyMode.Overwrite;
            Dday.Location = new System.Drawing.Point(86, 30);
            Dday.Mask = "0000/00/00";
            Dday.Name = "Dday";
            Dday.OldValue = null;
            Dday.Size = new System.Drawing.Size(78, 20);
            Dday.TabIndex = 0;
            Dday.Value = resources.GetObject("Dday.Value");
            // 
            // _btnOk
            // 
            _btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _btnOk.DialogResult = DialogResult.Cancel;
            _btnOk.Font = new Font("微软雅黑", 8.25F);
            _btnOk.Location = new System.Drawing.Point(140, 103);
            _btnOk.Name = "_btnOk";
            _btnOk.Size = new System.Drawing.Size(120, 23);
            _btnOk.TabIndex = 2;
            _btnOk.Text = "取消(&C)";
            _btnOk.TextStringID = 274;
            _btnOk.UseVisualStyleBackColor = true;
            _btnOk.Click += Cancel;
            // 
            // _btnCancel
            // 
            _btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _btnCancel.Font = new Font("微软雅黑", 8.25F);
            _btnCancel.Location = new System.Drawing.Point(14, 103);
            _btnCancel.Name = "_btnCancel";
            _btnCancel.Size = new System.Drawing.Size(120, 23);
            _btnCancel.TabIndex = 1;
            _btnCancel.Text = "完成(&O)";
            _btnCancel.TextStringID = 275;
            _btnCancel.UseVisualStyleBackColor = true;
            _btnCancel.Click += OK;
            // 
            // FormDataLock
            // 
            AcceptButton = _btnCancel;
            CancelButton = _btnOk;
            ClientSize = new System.Drawing.Size(275, 138);
            Controls.Add(_btnOk);
            Controls.Add(_btnCancel);
            Controls.Add(_groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDataLock";
            ShowInTaskbar = false;
            Controls.SetChildIndex(_groupBox1, 0);
            Controls.SetChildIndex(_btnCancel, 0);
            Controls.SetChildIndex(_btnOk, 0);
            _groupBox1.ResumeLayout(false);
            _groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        public FormDataLock()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets a resource default that this line
            // replaces.
            Dday.Value = EZInstance.EndingDateOfEnterprise;
            Text = EZInstance.SoftwareName;
        }

        #region 内部变量

        private IContainer components;
        private GBoxControl _groupBox1;
        private TextDate Dday;
        private BtnControl _btnOk;

        private BtnControl _btnCancel;

        #endregion
    }
}
