/*
 * A base form for the application's windows that adds its own system-menu items, keyboard
 * navigation between fields and a way to force validation of the field being edited. The Load
 * handler inserts menu items whose IDs WndProc later matches in WM_SYSCOMMAND messages.
 * ProcessCmdKey turns Enter, arrow keys, F5 and Ctrl+F12 into focus moves or tool windows, using
 * GetUserActiveControl to find the innermost focused control. A hidden, off-screen text box built
 * in the constructor receives focus during ValidateLastControl, and the title is composed from a
 * localized string ID and the enterprise name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RALNOBEX.Notification;
namespace RALNOBEX.Controls
{
    public class FormControl : Form
    {
        public FormControl()
        {
            // InitializeComponent runs first so hlpProvider exists before the help file and
            // navigator are set on it.
            InitializeComponent();
            hlpProvider.HelpNamespace = Application.StartupPath + "\\Help.chm";
            hlpProvider.SetHelpNavigator(this, HelpNavigator.TableOfContents);
            // The validation text box sits off-screen and has TabStop off, so the user never tabs
            // into it. ValidateLastControl can still give it focus.
            Controls.Add(TextValidateLastControl);
            TextValidateLastControl.Width = 20;
            TextValidateLastControl.Left = -30;
            TextValidateLastControl.Top = -50;
            TextValidateLastControl.TabStop = false;
        }

        #region System Menu
        // ID for our custom menu item.
        private const int FormAboutEZAPPID = 1000;
        /// <summary>
        /// The remaining menu IDs must differ from the ones Windows uses for system commands,
        /// because WndProc matches them against the same WM_SYSCOMMAND wParam.
        /// </summary>
        private const int FormSupportID = 1001;
        private const int FormAboutZalnoDorID = 1009;

        #region System Menu Accessor Code
        
        [DllImport("User32", EntryPoint = "GetSystemMenu")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool RemoveMenu(IntPtr hMenu, uint uPosition , uint uFlags);

        [DllImport("User32", EntryPoint = "EnableMenuItem")]
        private static extern int EnableMenuItem(IntPtr hMenu, int wIDEnableItem, int wEnable);

        [DllImport("User32", EntryPoint = "InsertMenu")]
        private static extern bool InsertMenuAnsi(IntPtr hMenu,
                                          int wPosition,
                                          int wFlags,
                                          int wIDNewItem,
                                          string lpNewItem);

        [DllImport("USER32", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern int InsertMenu(IntPtr hMenu, int Position, int Flags, int NewID, string Item);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr GetMenuItemID(IntPtr hMenu, int nPos);

        [DllImport("user32.dll")]
        static extern int SetMenuItemBitmaps(IntPtr hMenu, IntPtr position, int flags, IntPtr bitmapUnchecked, IntPtr bitmapChecked);

        #endregion
        /// <summary>
        /// The switch only adds actions for the custom IDs. Every message, including the handled
        /// ones, still reaches base.WndProc so normal system commands keep working.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x112) // WM_SYSCOMMAND
            {
                // Check if the user selected the menu.
                IntPtr wparam = m.WParam;
                int menuID = wparam.ToInt32();
                switch(menuID)
                {
                    case FormAboutEZAPPID:
                        // The item inserted with FormAboutEZAPPID opens support, not an about box.
                        EZNotificationClass.Support();
                        break;
                    case FormSupportID:
                        break;
                    case FormAboutZalnoDorID:
                        SystemForms.FormAboutZalnoDor win = new SystemForms.FormAboutZalnoDor();
                        win.ShowDialog();
                        break;
                }
            }
            // Pass message to default handler.
            base.WndProc(ref m);
        }
        /// <summary>
        /// The Win32 menu edits run in Load because the window handle is needed. Position 5 gets a
        /// separator (MF_BYPOSITION | MF_SEPARATOR), and positions 6 and 7 get the two text items.
        /// </summary>
        private void FormControl_Load(object sender, EventArgs e)
        {
            IntPtr hMenu = GetSystemMenu(this.Handle, false);
            InsertMenu(hMenu, 5, 0x00000400 | 0x00000800, 0, string.Empty);
            InsertMenu(hMenu,
                6,
                0x00000400 | 0x00000000,
                FormAboutEZAPPID,
                EZInstance.GetTextString(1529));



            InsertMenu(hMenu,
                7,
                0x00000400 | 0x00000000,
                FormSupportID,
                EZInstance.GetTextString(2319));

            Bitmap bm = EZInstance.Settings.MenuPicture();
            // The pixel at (1,1) is taken as the background colour and made transparent. The menu
            // bitmap then shows no box around the picture.
            Color transparentColor = bm.GetPixel(1, 1);
            bm.MakeTransparent(transparentColor);
            IntPtr hbmpItem = bm.GetHbitmap();

            // The command ID is read back by position and passed with flags 0, which
            // SetMenuItemBitmaps takes as a command ID. The same bitmap is used for the checked
            // and unchecked states.
            IntPtr Id1 = GetMenuItemID(hMenu, 6);
            SetMenuItemBitmaps(hMenu, Id1, 0, hbmpItem, hbmpItem);

            Bitmap bm2 = EZInstance.Settings.MenuPicture2();
            Color transparentColor2 = bm2.GetPixel(1, 1);
            bm2.MakeTransparent(transparentColor2);
            IntPtr hbmpItem2 = bm2.GetHbitmap();

            IntPtr Id2 = GetMenuItemID(hMenu, 7);
            SetMenuItemBitmaps(hMenu, Id2, 0, hbmpItem2, hbmpItem2);
        }
        #endregion System Menu

        #region Validate before close
        public TextControl TextValidateLastControl = new TextControl();
        /// <summary>
        /// Returns true unless something sets LastControlValidating to false while focus moves.
        /// Moving focus to the hidden box and back raises Validating on the active control, so its
        /// handlers can veto by clearing the flag. If the focused control is a grid's editing
        /// control (its parent's parent is the DataGridView), EndEdit first commits the cell.
        /// </summary>
        protected bool ValidateLastControl()
        {
            LastControlValidating = true;
            Control con = this.ActiveControl;
            if (con.Parent != null && con.Parent.Parent != null  && con.Parent.Parent is DataGridView)
            {
                (con.Parent.Parent as DataGridView).EndEdit();
            }
            TextValidateLastControl.Select();
            con.Select();
            return LastControlValidating;
        }
        #endregion Validate before close

        #region System Key Press
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key is stored before any early return, so UserLastKey sees every command key,
            // even during an open drop-down.
            UserLastKey = keyData;
            if (IsDropDownListVisibled)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // 0x100 is WM_KEYDOWN. Enter acts like Tab except in grids, on buttons and in
            // multiline text boxes, where Enter keeps its own meaning.
            if (msg.Msg == 0x100 && keyData == Keys.Enter && !(GetUserActiveControl() is DataGridView))
            {
                if (!(GetUserActiveControl() is Button) &&
                   !(GetUserActiveControl() is TextBox && (GetUserActiveControl() as TextBox).Multiline))
                {
                    SelectNextControl(GetUserActiveControl(), true, true, true, true);
                    return true;
                }
            }
            // F5 gives the calculator the focused control and its current value (see
            // GetCellValue). The key still falls through to the base handler.
            if (msg.Msg == 0x100 && keyData == Keys.F5)
            {
                EZInstance.UserCalculator.CurrentControl = GetUserActiveControl();
                EZInstance.UserCalculator.SetTextValue(GetCellValue());
                EZInstance.UserCalculator.Show();
            }
            else
            {
                // Down on the last row of a grid, or in an empty grid, leaves the grid by sending
                // Tab. This is skipped while the search grid is visible.
                if (msg.Msg == 0x100 && keyData == Keys.Down && !GridSearchBrowser.Visible && GetUserActiveControl() is DataGridView)
                {
                    if ((GetUserActiveControl() as DataGridView).Rows.Count == 0 || (GetUserActiveControl() as DataGridView).CurrentRow.Index == (GetUserActiveControl() as DataGridView).Rows.Count - 1)
                    {
                        SendKeys.Send("{TAB}");
                        return true;
                    }
                }
                if (msg.Msg == 0x100 && keyData == Keys.Up && !GridSearchBrowser.Visible && GetUserActiveControl() is DataGridView)
                {
                    if ((GetUserActiveControl() as DataGridView).Rows.Count == 0 || (GetUserActiveControl() as DataGridView).CurrentRow.Index == 0)
                    {
                        // "+(+{TAB})" sends Shift+Tab in SendKeys syntax, moving focus to the
                        // previous control.
                        SendKeys.Send("+(+{TAB})");
                        return true;
                    }

                }
                // This check must come before the generic Down/Up handling below. Otherwise an
                // open combo box would lose focus instead of moving through its list.
                if (msg.Msg == 0x100 && GetUserActiveControl() is ComboBox && (GetUserActiveControl() as ComboBox).DroppedDown)
                {
                    if (keyData == Keys.Down || keyData == Keys.Up)
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                }
                if (msg.Msg == 0x100 && !GridSearchBrowser.Visible && !(GetUserActiveControl() is DataGridView) && !(GetUserActiveControl() is ListView))
                {
                    // && binds tighter than ||, so Down always moves on, but Right only does so at
                    // the end of the text or in a TextOption. For example, with "abc" and the
                    // caret at 3, Right sends Tab; with the caret at 1 it moves the caret.
                    if (keyData == Keys.Down || 
                        keyData == Keys.Right && (GetUserActiveControl() is TextBox && (GetUserActiveControl() as TextBox).SelectionStart == (GetUserActiveControl() as TextBox).Text.Length || 
                        GetUserActiveControl() is MaskedTextBox && (GetUserActiveControl() as MaskedTextBox).SelectionStart == (GetUserActiveControl() as MaskedTextBox).Text.Length || GetUserActiveControl() is TextOption))
                    {
                        SendKeys.Send("{TAB}");
                        return true;
                    }
                }
                if (msg.Msg == 0x100 && !GridSearchBrowser.Visible && !(GetUserActiveControl() is DataGridView) && !(GetUserActiveControl() is ListView))
                {
                    // This mirrors the block above: Up always moves back, but Left only when the
                    // caret is at position 0 or the control is a TextOption.
                    if (keyData == Keys.Up ||
                        keyData == Keys.Left && (GetUserActiveControl() is TextBox && (GetUserActiveControl() as TextBox).SelectionStart == 0 ||
                        GetUserActiveControl() is MaskedTextBox && (GetUserActiveControl() as MaskedTextBox).SelectionStart == 0 || GetUserActiveControl() is TextOption))
                    {
                        SendKeys.Send("+(+{TAB})");
                        return true;
                    }
                }
                if (msg.Msg == 0x100 && keyData == (Keys.F12 | Keys.Control))
                {
                    EZInstance.GoogleTranslator.CurrentControl = GetUserActiveControl();
                    EZInstance.GoogleTranslator.SetTextValue(GetCellValue());
                    EZInstance.GoogleTranslator.Show();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion System Key Press

        #region CloseButton Enabled
        /// <summary>
        /// Get or set enable or disable close button.
        /// </summary>
        [BrowsableAttribute(false)]

        [DefaultValue(false),
         Description("Get or set enable or disable close button.")]

        public bool CloseButtonEnabled
        {
            // The stored value is only pushed to the menu when set. 0xf060 is the Close command,
            // and flag 0 enables it while 1 greys it out.
            set
            {
                ln = value;
                EnableMenuItem(GetSystemMenu(this.Handle, false), 0xf060, ln ? 0 : 1);
            }
            get
            {
                return ln;
            }
        }
        bool ln = false;
        #endregion CloseButton Enabled
        
        #region GetUserActiveControl
        /// <summary>
        /// Descends through nested containers such as user controls to the control that really has
        /// focus. The loop stops at a non-container or at null, so the result can be null.
        /// </summary>
        public Control GetUserActiveControl()
        {
            Control con = this.ActiveControl;
            while (con is ContainerControl)
            {
                con = (con as ContainerControl).ActiveControl;
            } 
            return con;
        }
        
        /// <summary>
        /// Supplies the value handed to the calculator and translator: the current grid cell's
        /// value, a text box's text, or null for any other control or a grid with no current cell.
        /// </summary>
        private object GetCellValue()
        {
            Control con = GetUserActiveControl();
            if (con is DataGridView && (con as DataGridView).CurrentCell != null)
            {
                return (con as DataGridView).CurrentCell.Value;
            }
            else if (con is TextBox)
            {
                return (con as TextBox).Text;
            }
            return null;
        }
        #endregion GetUserActiveControl

        #region Active control grid and text box
        private DataGridView gridBrowser;

        [BrowsableAttribute(false)]
        public DataGridView ActiveGridBrowser 
            {
            get
            {
                return gridBrowser;
            }
            // Changes are ignored while a text box has focus, so the grid recorded earlier stays
            // the active browser during typing.
            set
            {
                if (!IsActiveControlTextBox() && gridBrowser != value)
                {
                    gridBrowser = value;                    
                }
            }
        }

        bool IsActiveControlTextBox()
        {
            if (GetUserActiveControl() != null && GetUserActiveControl() is TextBox)
                return true;
            return false;
        }

        private GridControl gridSearchBrowser;
        [BrowsableAttribute(false)]
        public GridControl GridSearchBrowser
        {
            get
            {
                // Created on first access, which ProcessCmdKey triggers through its Visible
                // checks. It is hidden, off-screen, read-only, full-row-select and added to this
                // form's Controls.
                if (gridSearchBrowser == null)
                {
                    gridSearchBrowser = new GridControl();
                    gridSearchBrowser.Top = -200;
                    gridSearchBrowser.Left = -200;
                    gridSearchBrowser.Visible = false;
                    gridSearchBrowser.ScrollBars = ScrollBars.Vertical;
                    gridSearchBrowser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    gridSearchBrowser.RowHeadersVisible = false;
                    gridSearchBrowser.AllowUserToAddRows = false;
                    gridSearchBrowser.ReadOnly = true;
                    gridSearchBrowser.SendToBack();
                    Controls.Add(gridSearchBrowser);
                }
                return gridSearchBrowser;
            }
            set
            {
                if (gridSearchBrowser != value)
                {
                    gridSearchBrowser = value;
                }
            }
        }
        #endregion Active control grid and text box

        #region LastKey Pressed
        Keys lastKey;
        [BrowsableAttribute(false)]
        public Keys UserLastKey
        {
            get
            {
                return lastKey;
            }
            set
            {
                lastKey = value;
            }

        }
        #endregion LastKey Pressed

        #region This FormText
        [DefaultValue(-1)]
        public int TextStringID
        {
            get
            {
                return DataStringID;
            }
            set
            {
                // -1 means no string and is never stored. The title only changes when the lookup
                // returns non-empty text, so a missing string keeps the current title.
                if (DataStringID != value && value != -1)
                {
                    DataStringID = value;
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(DataStringID)))
                    {
                        Text = EZInstance.GetTextString(DataStringID);
                    }
                }
            }
        }

        int DataStringID = -1;
        string MyText;
        /// <summary>
        /// The getter returns only the unprefixed text, while the caption shows a composed form.
        /// For example, with enterprise name "X" and text "Orders", the caption is "X - Orders"
        /// when the company name is displayed, else "Orders - ". Setting the same text again skips
        /// the update.
        /// </summary>
        public override string Text
        {
            get
            {
                return MyText;
            }
            set
            {
                if (MyText != value)
                {
                    MyText = value;
                    base.Text = EZInstance.CompanyNameDisplayed ? EZInstance.NameOfEnterprise + " - " + MyText : MyText + " - ";
                }
            }
        }

        #endregion This FormText

        #region Last control validating
        /// <summary>
        /// This backs LastControlValidating despite its name. It starts true and is reset to true
        /// at the start of each ValidateLastControl.
        /// </summary>
        bool IsCloseBottonVisibled = true;
        [BrowsableAttribute(false)]
        public bool LastControlValidating
        {
            get
            {
                return IsCloseBottonVisibled;
            }
            set
            {
                IsCloseBottonVisibled = value;
            }
        }
        #endregion Last control validating

        #region Is DropDown List Visibled
        /// <summary>
        /// While this is true, ProcessCmdKey skips all custom key handling so an open drop-down
        /// list gets the keys unchanged.
        /// </summary>
        bool isDropDownListVisibled;
        [BrowsableAttribute(false)]
        public bool IsDropDownListVisibled
        {
            get
            {
                return isDropDownListVisibled;
            }
            set
            {
                isDropDownListVisibled = value;
            }
        }
        #endregion



        #region Never Use
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private HelpProvider hlpProvider;
        /// <summary>
        /// Wires FormControl_Load, so the system-menu items are added when each form based on this
        /// class loads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormControl));
            this.hlpProvider = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // FormControl
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormControl_Load);
            this.ResumeLayout(false);
        }
        #endregion Never Use
    }
}
