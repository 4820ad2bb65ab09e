/*
 * Shows a fixed-size dialog announcing a new software version, filling three read-only text boxes
 * from the constructor arguments. The caller reads StartedContinue after the dialog closes.
 * btn_YES is also the CancelButton, so Escape reaches it, and it sets StartedContinue to false
 * before closing. btn_NO is the AcceptButton, reached by Enter, and closes while leaving
 * StartedContinue true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public class FormUpdateWarning : FormControl
    {
        private System.ComponentModel.IContainer components;
        private BtnControl btn_YES;
        private BtnControl btn_NO;
        private GBoxControl gbc_1;
        private TextBox txt_Version;
        private TextBox txt_ReleaseDate;
        private GBoxControl gbc_2;
        private TextBox txt_ShowContent;
        private DataGridViewTextBoxColumn txtKey;
        private DataGridViewCheckBoxColumn txtValue;

        /// <summary>
        /// 是否表示继续更新
        /// </summary>
        public bool StartedContinue = true;

        /// <summary>
        /// The values are shown as given, and the assignment overwrites the text that the designer
        /// put in txt_Version.
        /// </summary>
        public FormUpdateWarning(string m_VersionName, string m_ReleaseDate, string m_VersionContent)
        {
            this.InitializeComponent();

            this.txt_Version.Text = m_VersionName;
            this.txt_ReleaseDate.Text = m_ReleaseDate;
            this.txt_ShowContent.Text = m_VersionContent;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdateWarning));
            this.btn_YES = new RALNOBEX.Controls.BtnControl();
            this.btn_NO = new RALNOBEX.Controls.BtnControl();
            this.gbc_1 = new RALNOBEX.Controls.GBoxControl();
            this.txt_Version = new System.Windows.Forms.TextBox();
            this.txt_ReleaseDate = new System.Windows.Forms.TextBox();
            this.gbc_2 = new RALNOBEX.Controls.GBoxControl();
            this.txt_ShowContent = new System.Windows.Forms.TextBox();
            this.txtKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtValue = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gbc_1.SuspendLayout();
            this.gbc_2.SuspendLayout();
            this.SuspendLayout();
            this.TextValidateLastControl.Font = new System.Drawing.Font("宋体", 8.25F);
            // 
            // btn_YES
            // 
            this.btn_YES.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_YES.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_YES.Font = new System.Drawing.Font("宋体", 8.25F);
            this.btn_YES.Location = new System.Drawing.Point(440, 420);
            this.btn_YES.Name = "btn_YES";
            this.btn_YES.Size = new System.Drawing.Size(119, 23);
            this.btn_YES.TabIndex = 4;
            this.btn_YES.Text = "稍后提示我更新";
            this.btn_YES.TextStringID = 517;
            this.btn_YES.UseVisualStyleBackColor = true;
            this.btn_YES.Click += new System.EventHandler(this.btn_YES_Click);
            // 
            // btn_NO
            // 
            this.btn_NO.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_NO.Font = new System.Drawing.Font("宋体", 8.25F);
            this.btn_NO.Location = new System.Drawing.Point(315, 420);
            this.btn_NO.Name = "btn_NO";
            this.btn_NO.Size = new System.Drawing.Size(119, 23);
            this.btn_NO.TabIndex = 3;
            this.btn_NO.Text = "立即启动更新";
            this.btn_NO.TextStringID = 2045;
            this.btn_NO.UseVisualStyleBackColor = true;
            this.btn_NO.Click += new System.EventHandler(this.btn_NO_Click);
            // 
            // gbc_1
            // 
            this.gbc_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                        System.Windows.Forms.AnchorStyles.Right)));
            this.gbc_1.Controls.Add(this.txt_Version);
            this.gbc_1.Font = new System.Drawing.Font("宋体", 8.25F);
            this.gbc_1.Location = new System.Drawing.Point(12, 12);
            this.gbc_1.Name = "gbc_1";
            this.gbc_1.Size = new System.Drawing.Size(547, 42);
            this.gbc_1.TabIndex = 6;
            this.gbc_1.TabStop = false;
            this.gbc_1.Text = "新版本说明";
            this.gbc_1.TextStringID = 2047;
            // 
            // txt_Version
            // 
            this.txt_Version.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Version.BackColor = System.Drawing.Color.White;
            this.txt_Version.Location = new System.Drawing.Point(7, 14);
            this.txt_Version.Name = "txt_Version";
            this.txt_Version.ReadOnly = true;
            this.txt_Version.Size = new System.Drawing.Size(532, 20);
            this.txt_Version.TabIndex = 0;
            this.txt_Version.Text = "13020101";
            // 
            // txt_ReleaseDate
            // 
            this.txt_ReleaseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ReleaseDate.BackColor = System.Drawing.Color.White;
            this.txt_ReleaseDate.Location = new System.Drawing.Point(487, 65);
            this.txt_ReleaseDate.Name = "txt_ReleaseDate";
            this.txt_ReleaseDate.ReadOnly = true;
            this.txt_ReleaseDate.Size = new System.Drawing.Size(64, 20);
            this.txt_ReleaseDate.TabIndex = 5;
            this.txt_ReleaseDate.TabStop = false;
            // 
            // gbc_2
            // 
            this.gbc_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbc_2.Controls.Add(this.txt_ShowContent);
            this.gbc_2.Font = new System.Drawing.Font("宋体", 8.25F);
            this.gbc_2.Location = new System.Drawing.Point(12, 72);
            this.gbc_2.Name = "gbc_2";
            this.gbc_2.Size = new System.Drawing.Size(547, 333);
            this.gbc_2.TabIndex = 7;
            this.gbc_2.TabStop = false;
            this.gbc_2.Text = "新版本功能概要";
            this.gbc_2.TextStringID = 2046;
            // 
            // txt_ShowContent
            // 
            this.txt_ShowContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ShowContent.BackColor = System.Drawing.Color.White;
            this.txt_ShowContent.Location = new System.Drawing.Point(7, 19);
            this.txt_ShowContent.Multiline = true;
            this.txt_ShowContent.Name = "txt_ShowContent";
            this.txt_ShowContent.ReadOnly = true;
            this.txt_ShowContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_ShowContent.Size = new System.Drawing.Size(533, 307);
            this.txt_ShowContent.TabIndex = 0;
            // 
            // txtKey
            // 
            this.txtKey.DataPropertyName = "txtItem";
            this.txtKey.HeaderText = "所属库";
            this.txtKey.Name = "txtKey";
            this.txtKey.ReadOnly = true;
            this.txtKey.Width = 299;
            // 
            // txtValue
            // 
            this.txtValue.DataPropertyName = "chkValue";
            this.txtValue.HeaderText = "";
            this.txtValue.Name = "txtValue";
            this.txtValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.txtValue.Width = 20;
            // 
            // FormUpdateWarning
            // 
            this.AcceptButton = this.btn_NO;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_YES;
            this.ClientSize = new System.Drawing.Size(571, 453);
            this.Controls.Add(this.txt_ReleaseDate);
            this.Controls.Add(this.gbc_1);
            this.Controls.Add(this.gbc_2);
            this.Controls.Add(this.btn_YES);
            this.Controls.Add(this.btn_NO);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateWarning";
            this.Text = "发现新的软件版本";
            this.TextStringID = 2048;
            this.Controls.SetChildIndex(this.btn_NO, 0);
            this.Controls.SetChildIndex(this.btn_YES, 0);
            this.Controls.SetChildIndex(this.gbc_2, 0);
            this.Controls.SetChildIndex(this.gbc_1, 0);
            this.Controls.SetChildIndex(this.txt_ReleaseDate, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.gbc_1.ResumeLayout(false);
            this.gbc_1.PerformLayout();
            this.gbc_2.ResumeLayout(false);
            this.gbc_2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region 退出按钮

        /// <summary>
        /// Declines the update by clearing StartedContinue before closing.
        /// </summary>
        private void btn_YES_Click(object sender, EventArgs e)
        {
            this.StartedContinue = false;
            this.Close();
        }
        #endregion

        #region 启动按钮

        private void btn_NO_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
