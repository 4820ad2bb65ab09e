/*
 * Lets the user pick stored procedure names from a database and return them to the caller. The
 * constructor fills the combo from usp_DB_StoredProcedure_GET for the node chosen in AppSettings.
 * Picking a combo entry reloads the left list with that database's names and empties both lists.
 * The move buttons and double-clicks shift names between the left and right lists. Save or
 * Ctrl+Enter closes the form only once a database is chosen, and the caller then reads the choice
 * through the three public getters.
 */
using System;
using System.Collections;
using System.Data;
using System.Resources;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

public sealed class ItemPickerForm : BaseForm
{


    public ItemPickerForm()
    {
        // Required for Windows Form Designer support
        this.InitializeComponent();// 이 호출은 Windows Form 디자이너에 필요합니다.

        this.Text = "Stored Procedure (USE [" + AppSettings.GetSelectedNodeText() + "]) 관리";

        string strError = string.Empty;
        // Only the node text goes through QuoteSql, and 'Y' is a fixed literal. Each row's name
        // column becomes one combo entry.
        DataTable dt = DbConnectionHolder.GetDataTable( "EXEC usp_DB_StoredProcedure_GET " + QuoteSql( AppSettings.GetSelectedNodeText() ) + ",'Y'", ref strError );

        this.cboDatabase.Items.Clear();
        foreach ( DataRow dr in dt.Rows )
        {
            this.cboDatabase.Items.Add( dr["name"].ToString());
        }
    }



    #region Dispose

    protected override void Dispose( bool bDis )
    {
        // container stays null unless something assigns it, so the check keeps Dispose from
        // failing. Components are released only when disposing is true.
        if ( bDis && container != null )
        {
            container.Dispose();
        }
        base.Dispose( bDis );
    }

    #endregion Dispose

    #region Windows Form  Code

    private void InitializeComponent()
    {
        this.lvUntarget = new System.Windows.Forms.ListView();
        this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
        this.lvTarget = new System.Windows.Forms.ListView();
        this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
        this.hLine = new PlainLabel();
        this.hLine2 = new PlainLabel();
        this.vLine = new PlainLabel();
        this.bt_Save = new DateButton();
        this.bt_Cancel = new DateButton();
        this.cboDatabase = new PlainComboBox();
        this.btnAllMove = new DateButton();
        this.btn_MoveTarget = new DateButton();
        this.btn_AllMoveTarget = new DateButton();
        this.btnMoveTarget = new DateButton();
        this.lbDataBase = new PlainLabel();
        this.ckAllEnable = new PlainCheckBox();
        this.SuspendLayout();
        // 
        // lvUntarget
        // 
        this.lvUntarget.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
        this.columnHeader1} );
        this.lvUntarget.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.lvUntarget.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.lvUntarget.Location = new System.Drawing.Point( 12, 62 );
        this.lvUntarget.Name = "lvUntarget";
        this.lvUntarget.Size = new System.Drawing.Size( 256, 461 );
        this.lvUntarget.TabIndex = 6;
        this.lvUntarget.UseCompatibleStateImageBehavior = false;
        this.lvUntarget.View = System.Windows.Forms.View.Details;
        this.lvUntarget.DoubleClick += new System.EventHandler(this.lvUntarget_DoubleClick);
        // 
        // columnHeader1
        // 
        this.columnHeader1.Width = 252;
        // 
        // lvTarget
        // 
        this.lvTarget.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
        this.columnHeader2} );
        this.lvTarget.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.lvTarget.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.lvTarget.Location = new System.Drawing.Point( 526, 62 );
        this.lvTarget.Name = "lvTarget";
        this.lvTarget.Size = new System.Drawing.Size( 256, 461 );
        this.lvTarget.TabIndex = 9;
        this.lvTarget.UseCompatibleStateImageBehavior = false;
        this.lvTarget.View = System.Windows.Forms.View.Details;
        this.lvTarget.DoubleClick += new System.EventHandler(this.lvTarget_DoubleClick);
        // 
        // columnHeader2
        // 
        this.columnHeader2.Width = 252;
        // 
        // hLine
        // 
        this.hLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.hLine.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.hLine.Location = new System.Drawing.Point( 280, 50 );
        this.hLine.Name = "hLine";
        this.hLine.Size = new System.Drawing.Size( 2, 483 );
        this.hLine.TabIndex = 7;
        // 
        // hLine2
        // 
        this.hLine2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.hLine2.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.hLine2.Location = new System.Drawing.Point( 0, 49 );
        this.hLine2.Name = "hLine2";
        this.hLine2.Size = new System.Drawing.Size( 795, 2 );
        this.hLine2.TabIndex = 5;
        // 
        // vLine
        // 
        this.vLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.vLine.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.vLine.Location = new System.Drawing.Point( 513, 50 );
        this.vLine.Name = "vLine";
        this.vLine.Size = new System.Drawing.Size( 2, 483 );
        this.vLine.TabIndex = 8;
        // 
        // bt_Save
        // 
        this.bt_Save.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.bt_Save.Location = new System.Drawing.Point( 536, 13 );
        this.bt_Save.Name = "bt_Save";
        this.bt_Save.Size = new System.Drawing.Size( 120, 23 );
        this.bt_Save.TabIndex = 3;
        this.bt_Save.Text = "저장(&S)";
        this.bt_Save.UseVisualStyleBackColor = true;
        this.bt_Save.Click += new System.EventHandler(this.btn_Save_Click);
        // 
        // bt_Cancel
        // 
        this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.bt_Cancel.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.bt_Cancel.Location = new System.Drawing.Point( 662, 13 );
        this.bt_Cancel.Name = "bt_Cancel";
        this.bt_Cancel.Size = new System.Drawing.Size( 120, 23 );
        this.bt_Cancel.TabIndex = 4;
        this.bt_Cancel.Text = "취소(&Esc)";
        this.bt_Cancel.UseVisualStyleBackColor = true;
        this.bt_Cancel.Click += new System.EventHandler(this.btn_CANCEL_Click);
        // 
        // cboDatabase
        // 
        this.cboDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboDatabase.FormattingEnabled = true;
        this.cboDatabase.Location = new System.Drawing.Point( 104, 14 );
        this.cboDatabase.Name = "cboDatabase";
        this.cboDatabase.Size = new System.Drawing.Size( 154, 21 );
        this.cboDatabase.TabIndex = 1;
        this.cboDatabase.SelectedIndexChanged += new System.EventHandler(this.cboDatabase_SelectedIndexChanged);
        // 
        // btnAllMove
        // 
        this.btnAllMove.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.btnAllMove.Location = new System.Drawing.Point( 337, 211 );
        this.btnAllMove.Name = "btnAllMove";
        this.btnAllMove.Size = new System.Drawing.Size( 120, 23 );
        this.btnAllMove.TabIndex = 10;
        this.btnAllMove.Text = "모두실행 >";
        this.btnAllMove.UseVisualStyleBackColor = true;
        this.btnAllMove.Click += new System.EventHandler(this.btnAllMove_Click);
        // 
        // btn_MoveTarget
        // 
        this.btn_MoveTarget.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.btn_MoveTarget.Location = new System.Drawing.Point( 337, 240 );
        this.btn_MoveTarget.Name = "btn_MoveTarget";
        this.btn_MoveTarget.Size = new System.Drawing.Size( 120, 23 );
        this.btn_MoveTarget.TabIndex = 11;
        this.btn_MoveTarget.Text = "실행 >";
        this.btn_MoveTarget.UseVisualStyleBackColor = true;
        this.btn_MoveTarget.Click += new System.EventHandler(this.btnSelectMove_Click);
        // 
        // btn_AllMoveTarget
        // 
        this.btn_AllMoveTarget.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.btn_AllMoveTarget.Location = new System.Drawing.Point( 337, 269 );
        this.btn_AllMoveTarget.Name = "btn_AllMoveTarget";
        this.btn_AllMoveTarget.Size = new System.Drawing.Size( 120, 23 );
        this.btn_AllMoveTarget.TabIndex = 12;
        this.btn_AllMoveTarget.Text = "모두제거 <";
        this.btn_AllMoveTarget.UseVisualStyleBackColor = true;
        this.btn_AllMoveTarget.Click += new System.EventHandler(this.btnAllMoveTarget_Click);
        // 
        // btnMoveTarget
        // 
        this.btnMoveTarget.Font = new System.Drawing.Font( "굴림", 8.25F );
        this.btnMoveTarget.Location = new System.Drawing.Point( 337, 298 );
        this.btnMoveTarget.Name = "btnMoveTarget";
        this.btnMoveTarget.Size = new System.Drawing.Size( 120, 23 );
        this.btnMoveTarget.TabIndex = 13;
        this.btnMoveTarget.Text = "제거 <";
        this.btnMoveTarget.UseVisualStyleBackColor = true;
        this.btnMoveTarget.Click += new System.EventHandler(this.btnMoveTarget_Click);
        // 
        // lbDataBase
        // 
        this.lbDataBase.AutoSize = true;
        this.lbDataBase.Location = new System.Drawing.Point( 9, 17 );
        this.lbDataBase.Name = "lbDataBase";
        this.lbDataBase.Size = new System.Drawing.Size( 83, 13 );
        this.lbDataBase.TabIndex = 0;
        this.lbDataBase.Text = "Database선택 :";
        // 
        // ckAllEnable
        // 
        this.ckAllEnable.AutoSize = true;
        this.ckAllEnable.Checked = true;
        this.ckAllEnable.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ckAllEnable.Location = new System.Drawing.Point( 327, 14 );
        this.ckAllEnable.Name = "ckAllEnable";
        this.ckAllEnable.Size = new System.Drawing.Size( 140, 17 );
        this.ckAllEnable.TabIndex = 2;
        this.ckAllEnable.Text = "ALL Enable 일때만 조회";
        this.ckAllEnable.UseVisualStyleBackColor = true;
        // 
        // ItemPickerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
        this.CancelButton = this.bt_Cancel;
        this.ClientSize = new System.Drawing.Size( 794, 532 );
        this.Controls.Add( this.ckAllEnable );
        this.Controls.Add( this.cboDatabase );
        this.Controls.Add( this.lbDataBase );
        this.Controls.Add( this.bt_Cancel );
        this.Controls.Add( this.btnMoveTarget );
        this.Controls.Add( this.btn_AllMoveTarget );
        this.Controls.Add( this.btn_MoveTarget );
        this.Controls.Add( this.btnAllMove );
        this.Controls.Add( this.bt_Save );
        this.Controls.Add( this.vLine );
        this.Controls.Add( this.hLine );
        this.Controls.Add( this.hLine2 );
        this.Controls.Add( this.lvTarget );
        this.Controls.Add( this.lvUntarget );
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SP_ENABLE";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "StoreProcedure_Enable";
        this.ResumeLayout( false );
        this.PerformLayout();

    }

    #endregion

    #region Member Variable

        private IContainer container = null;
        private System.Windows.Forms.ListView lvUntarget;
        private System.Windows.Forms.ListView lvTarget;
    
        private PlainLabel hLine;
        private PlainLabel hLine2;
        private PlainLabel vLine;
        private DateButton bt_Save;
        private DateButton bt_Cancel;
        private PlainComboBox cboDatabase;
        private DateButton btnAllMove;
        private DateButton btn_MoveTarget;
        private DateButton btn_AllMoveTarget;
        private DateButton btnMoveTarget;
        private PlainLabel lbDataBase;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private PlainCheckBox ckAllEnable;

     #endregion


    public string GetSelectedCategory()
    {
        return this.cboDatabase.Text;
    }
   

    public bool IsOptionChecked()
    { 
        return this.ckAllEnable.Checked;
    }

    public Hashtable GetSelectedItems()
    {
        Hashtable ht_SP_ENABLE = new Hashtable();

        foreach (ListViewItem lvi in lvTarget.Items)
        {
            // Only the keys carry data, and every value is null. Hashtable.Add throws if two
            // right-list rows have the same text.
            ht_SP_ENABLE.Add( lvi.Text, null );
        }

        return ht_SP_ENABLE;
    }

    private static string QuoteSql( string value )
    {
        // Wraps the value in single quotes and doubles any quote inside it, so a'b becomes 'a''b'
        // and null becomes ''.
        return "'" + ( value ?? string.Empty ).Replace( "'", "''" ) + "'";
    }

    #region Event

    private bool TryAccept()
    {
        // Empty combo text means no database was chosen. The form then stays open and SetAccepted
        // is not called.
        if ( string.IsNullOrEmpty( cboDatabase.Text ) )
        {
            MessageBox.Show( "DATABASE를 선택하시오.", AppSettings.GetConnectionLabel(), MessageBoxButtons.OK, MessageBoxIcon.Error );
            return false;
        }

        this.SetAccepted( true );

        return true;
    }
   
    private void btn_CANCEL_Click( object sender, EventArgs e )
    {
        this.Close();
    }

    private void btn_Save_Click( object sender, EventArgs e )
    {

        if ( this.TryAccept() )
        {
            this.Close();
        }
       
    }

    protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
    {

        // Ctrl+Enter runs the same check as Save. Returning true even when the check fails keeps
        // the key from reaching the focused control.
        if ( keyData == ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter ) )
        {
            if ( this.TryAccept() )
            {
                this.Close();
            }
            return true;
        }
        return base.ProcessCmdKey( ref msg, keyData );
    }

    private void cboDatabase_SelectedIndexChanged( object sender, EventArgs e )
    {

        string strError = string.Empty;

        DataTable dt = DbConnectionHolder.GetDataTable( "usp_DB_StoredProcedure_GET " + QuoteSql( AppSettings.GetSelectedNodeText() ) + ",'Y'," + QuoteSql( this.GetSelectedCategory() ), ref strError );


        // Both lists are cleared, so switching databases discards any names already moved right.
        this.lvUntarget.Items.Clear();
        this.lvTarget.Items.Clear();
        foreach ( DataRow dr in dt.Rows )
        {
            ListViewItem lv = new ListViewItem( (string)dr["name"]);
            this.lvUntarget.Items.Add( lv );
       }

    }

    /// <summary>
    /// 모두실행
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnAllMove_Click( object sender, EventArgs e )
    {
        foreach ( ListViewItem lv in this.lvUntarget.Items )
        {
            // A new item is added because a ListViewItem can belong to only one ListView at a
            // time. The source list is cleared after the loop, not inside it, so the collection
            // being enumerated does not change.
            this.lvTarget.Items.Add( new ListViewItem( lv.Text ) );
        }
        this.lvUntarget.Items.Clear();
    }

    /// <summary>
    /// 실행
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnSelectMove_Click( object sender, EventArgs e )
    {
        foreach ( ListViewItem lv in this.lvUntarget.SelectedItems )
        {
            // A copy is added because the original item cannot sit in two lists.
            this.lvTarget.Items.Add( new ListViewItem( lv.Text ) );
            this.lvUntarget.Items.Remove( lv );
        }
    }

    /// <summary>
    /// 모두제거
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnAllMoveTarget_Click( object sender, EventArgs e )
    {
        foreach ( ListViewItem lv in this.lvTarget.Items )
        {
            this.lvUntarget.Items.Add( new ListViewItem( lv.Text ) );
        }
        this.lvTarget.Items.Clear();
    }


    /// <summary>
    /// 제거
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnMoveTarget_Click( object sender, EventArgs e )
    {
        foreach ( ListViewItem lv in this.lvTarget.SelectedItems )
        {
            this.lvUntarget.Items.Add( new ListViewItem( lv.Text ) );
            this.lvTarget.Items.Remove( lv );
        }
    }

    
    /// <summary>
    /// UNTARGET 더블클릭
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void lvUntarget_DoubleClick( object sender, EventArgs e )
    {
        // Reuses the button's handler, so double-clicking moves the selected names the same way
        // the button does.
        this.btn_MoveTarget.PerformClick();
    }

    /// <summary>
    /// TARGET 더블 클릭
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void lvTarget_DoubleClick( object sender, EventArgs e )
    {
        this.btnMoveTarget.PerformClick();
    }


    #endregion Event
}
