using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

/**********************************************
 * Class:
 *      FormListEditor
 * 
 * Function:
 *      A form editor.
 *      
 * Tables:
 *      (none)
 *  
 * Parameters:
 *      (none)
 * 
 * Updates:
 *      (none)
 *      
 * Deletes:
 *      (nothing)
 * 
 * Prints:
 *      (nothing)
 * 
 * Create date:
 *      28/06/2006 14:00:59
 **********************************************/

namespace RALNOBEX.Controls
{
    partial class FormListEditor : FormControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private ToolStrip cmdToolBar;
        private ToolStripButton cmdAdd;
        private ToolStripSeparator dToolStripSeparator1;
        private ToolStripButton cmdSave;
        private ToolStripSeparator dToolStripSeparator2;
        public TextSearch txtMa_Loai3;
        public TextSearch txtMa_Loai2;
        public TextSearch txtMa_Loai1;
        public LabelControl lblPhan_Loai;
        private ToolStripButton cmdDelete;
        private ToolStripButton cmdEdit;
        private ToolStripButton cmdCancel;
        private ToolStripSeparator dToolStripSeparator1UIASSetting;
        private ToolStripButton cmdClose;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormListEditor()
        {
            InitializeComponent();
            OnReloadLanguage();
        }

        /// <summary>
        /// Constructor with userdefined1.
        /// </summary>
        /// <param name="poUserDefined1">The userdefined object.</param>
        public FormListEditor(object poUserDefined1, object poUserDefined2)
        {
            InitializeComponent();
            OnReloadLanguage();
            this.UserDefined1 = poUserDefined1;
            this.UserDefined2 = poUserDefined2;
        }

        /// <summary>
        /// Constructor 2 UserDefined.
        /// </summary>
        /// <param name="poUserDefined1">The userdefined object.</param>
        /// <param name="poUserDefined2">The userdefined 2 object.</param>
        public FormListEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3)
        {
            InitializeComponent();
            OnReloadLanguage();
            this.UserDefined1 = poUserDefined1;
            this.UserDefined2 = poUserDefined2;
            this.UserDefined3 = poUserDefined3;
        }

        public FormListEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
        {
            InitializeComponent();
            OnReloadLanguage();
            this.UserDefined1 = poUserDefined1;
            this.UserDefined2 = poUserDefined2;
            this.UserDefined3 = poUserDefined3;
            this.UserDefined4 = poUserDefined4;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormListEditor));
            this.cmdToolBar = new ToolStrip();
            this.cmdAdd = new ToolStripButton();
            this.cmdEdit = new ToolStripButton();
            this.cmdDelete = new ToolStripButton();
            this.dToolStripSeparator1UIASSetting = new ToolStripSeparator();
            this.cmdSave = new ToolStripButton();
            this.dToolStripSeparator2 = new ToolStripSeparator();
            this.cmdCancel = new ToolStripButton();
            this.dToolStripSeparator1 = new ToolStripSeparator();
            this.cmdClose = new ToolStripButton();
            this.txtMa_Loai3 = new TextSearch();
            this.txtMa_Loai2 = new TextSearch();
            this.txtMa_Loai1 = new TextSearch();
            this.lblPhan_Loai = new LabelControl();
            this.cmdToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdToolBar
            // 
            this.cmdToolBar.Items.AddRange(new ToolStripItem[] {
            this.cmdAdd,
            this.cmdEdit,
            this.cmdDelete,
            this.dToolStripSeparator1UIASSetting,
            this.cmdSave,
            this.dToolStripSeparator2,
            this.cmdCancel,
            this.dToolStripSeparator1,
            this.cmdClose});
            this.cmdToolBar.Location = new Point(0, 0);
            this.cmdToolBar.Name = "cmdToolBar";
            this.cmdToolBar.Size = new Size(521, 25);
            this.cmdToolBar.TabIndex = 0;
            this.cmdToolBar.Text = "cmdToolBar";
            // 
            // cmdAdd
            // 
            this.cmdAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdAdd.Image = (Image)(resources.GetObject("cmdAdd.Image"));
            this.cmdAdd.ImageTransparentColor = Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new Size(23, 22);
            this.cmdAdd.Text = "Add";
            this.cmdAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdAdd.ToolTipText = "Add new record.";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAddOnClick);
            // 
            // cmdEdit
            // 
            this.cmdEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdEdit.Image = (Image)(global::RALNOBEX.Properties.Resources.Edit);
            this.cmdEdit.ImageTransparentColor = Color.Magenta;
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new Size(23, 22);
            this.cmdEdit.Text = "Edit";
            this.cmdEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdEdit.ToolTipText = "Edit the current record.";
            this.cmdEdit.Visible = false;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEditClick);
            // 
            // cmdDelete
            // 
            this.cmdDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdDelete.Image = (Image)(global::RALNOBEX.Properties.Resources.Delete);
            this.cmdDelete.ImageTransparentColor = Color.Magenta;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new Size(23, 22);
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdDelete.ToolTipText = "Delete the current record.";
            this.cmdDelete.Visible = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDeleteClick);
            // 
            // dToolStripSeparator1UIASSetting
            // 
            this.dToolStripSeparator1UIASSetting.Name = "dToolStripSeparator1UIASSetting";
            this.dToolStripSeparator1UIASSetting.Size = new Size(6, 25);
            // 
            // cmdSave
            // 
            this.cmdSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdSave.Image = (Image)(global::RALNOBEX.Properties.Resources.Save);
            this.cmdSave.ImageTransparentColor = Color.Magenta;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(23, 22);
            this.cmdSave.Text = "Save";
            this.cmdSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdSave.ToolTipText = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSaveClick);
            // 
            // dToolStripSeparator2
            // 
            this.dToolStripSeparator2.Name = "dToolStripSeparator2";
            this.dToolStripSeparator2.Size = new Size(6, 25);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdCancel.Image = (Image)(global::RALNOBEX.Properties.Resources.Cancel);
            this.cmdCancel.ImageTransparentColor = Color.Magenta;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(23, 22);
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdCancel.ToolTipText = "Cancel";
            this.cmdCancel.Visible = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancelClick);
            // 
            // dToolStripSeparator1
            // 
            this.dToolStripSeparator1.Name = "dToolStripSeparator1";
            this.dToolStripSeparator1.Size = new Size(6, 25);
            this.dToolStripSeparator1.Visible = false;
            // 
            // cmdClose
            // 
            this.cmdClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdClose.Image = (Image)(global::RALNOBEX.Properties.Resources.Close);
            this.cmdClose.ImageTransparentColor = Color.Magenta;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(23, 22);
            this.cmdClose.Text = "Close";
            this.cmdClose.ToolTipText = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdCloseClick);
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtMa_Loai3.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai3.CheckTextSearched = false;
            this.txtMa_Loai3.DisabledForeColor = Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.FieldName = string.Empty;
            this.txtMa_Loai3.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai3.Location = new Point(379, 149);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new Size(126, 20);
            this.txtMa_Loai3.TabIndex = 38;
            this.txtMa_Loai3.TableName = "ATABLENAME";
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = resources.GetObject("txtMa_Loai3.Value");
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtMa_Loai2.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai2.CheckTextSearched = false;
            this.txtMa_Loai2.DisabledForeColor = Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.FieldName = string.Empty;
            this.txtMa_Loai2.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai2.Location = new Point(251, 149);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new Size(126, 20);
            this.txtMa_Loai2.TabIndex = 37;
            this.txtMa_Loai2.TableName = "ATABLENAME";
            this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = resources.GetObject("txtMa_Loai2.Value");
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtMa_Loai1.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai1.CheckTextSearched = false;
            this.txtMa_Loai1.DisabledForeColor = Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.FieldName = string.Empty;
            this.txtMa_Loai1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai1.Location = new Point(123, 149);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new Size(126, 20);
            this.txtMa_Loai1.TabIndex = 36;
            this.txtMa_Loai1.TableName = "ATABLENAME";
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = resources.GetObject("txtMa_Loai1.Value");
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblPhan_Loai.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblPhan_Loai.Location = new Point(12, 145);
            this.lblPhan_Loai.Name = "lblPhan_Loai";
            this.lblPhan_Loai.Size = new Size(105, 28);
            this.lblPhan_Loai.TabIndex = 35;
            this.lblPhan_Loai.Text = "Phân loại";
            this.lblPhan_Loai.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPhan_Loai.TextStringID = 271;
            // 
            // FormListEditor
            // 
            this.ClientSize = new Size(521, 183);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.lblPhan_Loai);
            this.Controls.Add(this.cmdToolBar);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListEditor";
            this.Controls.SetChildIndex(this.cmdToolBar, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.cmdToolBar.ResumeLayout(false);
            this.cmdToolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OnReloadLanguage()
        {
            this.cmdAdd.ToolTipText = EZInstance.GetTextString(256);
            this.cmdCancel.ToolTipText = EZInstance.GetTextString(296);
            this.cmdClose.ToolTipText = EZInstance.GetTextString(262);
            this.cmdDelete.ToolTipText = EZInstance.GetTextString(295);
            this.cmdEdit.ToolTipText = EZInstance.GetTextString(294);
            this.cmdSave.ToolTipText = EZInstance.GetTextString(258);
        }
    }
}
