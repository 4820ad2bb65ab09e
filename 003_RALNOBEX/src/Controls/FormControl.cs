/*
 * Serves as a base Windows Forms window that replaces default keyboard navigation. Enter, arrow
 * keys at the edges of a text box, and arrows at the ends of a grid move focus the way Tab or
 * Shift+Tab would, while F5 and Ctrl+F12 open shared calculator and translator tools loaded with
 * the focused control's value. Every key decision uses GetUserActiveControl, which drills into
 * nested containers to find the control that really has focus. The caption is built from a
 * looked-up string id plus an optional enterprise-name prefix, and the system-menu close command
 * can be greyed through Win32 calls. A hidden off-screen text box lets derived forms force
 * validation of the control being edited.
 */
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;


using BranoDor.ActiveButtons.Controls;
using RALNOBEX.Notification;

using System;
using System.Net.Mail;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// User form control.
    /// </summary>
    public class FormControl : Form
    {
        /// <summary>
        /// Win32 message id for a key press; ProcessCmdKey also sees other key messages, so each
        /// custom branch checks for this one.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        /// <summary>
        /// Holds only the last requested value; the real close-command state lives in the system
        /// menu and is set by CloseButtonEnabled's setter.
        /// </summary>
        private bool _closeBtnEnabled;
        private System.ComponentModel.IContainer components = null;
        private HelpProvider helpProvider;
        /// <summary>
        /// Passing false for the second argument returns the window's current system menu rather
        /// than resetting it to the default.
        /// </summary>
        [DllImport("User32")]
        static extern IntPtr GetSystemMenu(IntPtr h, bool r);
        /// <summary>
        /// Returns the item's previous state; the result is ignored by CloseButtonEnabled.
        /// </summary>
        [DllImport("User32")]
        static extern int EnableMenuItem(IntPtr t1, int t2, int t3);
        /// <summary>
        /// Hidden control used to force validation of the last edited control.
        /// </summary>
        public TextControl TextValidateLastControl = new TextControl();
        /// <summary>
        /// InitializeComponent must run first because it creates helpProvider, which the next two
        /// lines configure.
        /// </summary>
        public FormControl()
        {
            InitializeComponent();
            // With this navigator set, F1 on the form opens the help file at its table of
            // contents.
            helpProvider.HelpNamespace = Application.StartupPath + @"\EZAPP.chm";
            helpProvider.SetHelpNavigator(this, HelpNavigator.TableOfContents);
           // The validation helper is a real child control so it can take focus, but it sits at
           // negative coordinates and has TabStop off so users never see it or tab into it.
           this.Controls.Add(this.TextValidateLastControl);
           this.TextValidateLastControl.Width = 20;
           this.TextValidateLastControl.Left = -30;
           this.TextValidateLastControl.Top = -50;
           this.TextValidateLastControl.TabStop = false;
        }

        /// <summary>
        /// Sets LastControlValidating to true, then moves focus to the hidden text box and back,
        /// which raises Validating on the edited control; handlers that reject the value are
        /// expected to set LastControlValidating to false, and that flag is what is returned.
        /// </summary>
        protected bool ValidateLastControl()
        {
            LastControlValidating = true;
            Control ctl = this.ActiveControl;
            // An editing control inside a grid cell has the grid two parents up, so the edit is
            // committed with EndEdit before focus moves away.
            if(ctl.Parent!=null && ctl.Parent.Parent!=null && ctl.Parent.Parent is DataGridView)
            {
                (ctl.Parent.Parent as DataGridView).EndEdit();
            }
            TextValidateLastControl.Select();
            ctl.Select();
            return LastControlValidating;
        }
        /// <summary>
        /// Returning true consumes the key; falling through to base keeps normal handling. F5 and
        /// Ctrl+F12 open their tools and still fall through.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Recorded for every key that reaches this method, including modifier combinations,
            // before any filtering.
            UserLastKey = keyData;
            // Ignore all event while is IsDropDownListVisibled = true 
            if (IsDropDownListVisibled)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // Enter on any control that is neither a grid nor a Button acts like Tab and is
            // consumed, so buttons still click on Enter and grids keep their own Enter behaviour.
            if (msg.Msg == WM_KEYDOWN && keyData == Keys.Return && !(GetUserActiveControl() is DataGridView))
            {
                if (!(GetUserActiveControl() is Button) || (GetUserActiveControl() is TextBox && !(GetUserActiveControl() as TextBox).Multiline))
                {
                        this.SelectNextControl(GetUserActiveControl(), true, true, true, true);
                        return true;
                }
            }

            if (msg.Msg == WM_KEYDOWN && keyData == Keys.F5)
            {
                // The calculator is handed the innermost focused control and its current value
                // (grid cell value, text box text, or null).
                EZInstance.UserCalculator.CurrentControl = GetUserActiveControl();
                EZInstance.UserCalculator.SetTextValue(getTextValue());
                EZInstance.UserCalculator.Show();
            }
            else
            {
                // Down on the last row of a grid, or in an empty grid, leaves the grid forward.
                // The Rows.Count == 0 test runs first, so CurrentRow is not read on an empty grid.
                if (msg.Msg == WM_KEYDOWN && keyData == Keys.Down && !GridSearchBrowser.Visible && GetUserActiveControl() is DataGridView)
                {
                    if ((GetUserActiveControl() as DataGridView).Rows.Count == 0 || (GetUserActiveControl() as DataGridView).CurrentRow.Index == ((GetUserActiveControl() as DataGridView).Rows.Count - 1))
                    {
                        SendKeys.Send("{TAB}");
                        return true;
                    }
                }
                // Catch up arrow key event
                if (msg.Msg == WM_KEYDOWN && keyData == Keys.Up && !GridSearchBrowser.Visible && GetUserActiveControl() is DataGridView)
                {
                    // Up on the first row, or in an empty grid, leaves the grid backward; "+{TAB}"
                    // is Shift+Tab.
                    if ((GetUserActiveControl() as DataGridView).Rows.Count == 0 || (GetUserActiveControl() as DataGridView).CurrentRow.Index == 0)
                    {
                        SendKeys.Send("+{TAB}");
                        return true;
                    }
                }
                // For pressing down arrow key in case combobox dropdown
                if (msg.Msg == WM_KEYDOWN && GetUserActiveControl() is ComboBox && (GetUserActiveControl() as ComboBox).DroppedDown)
                {
                    if (keyData == Keys.Down || keyData == Keys.Up)
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                }

                // Right arrow key outside grid
                if (msg.Msg == WM_KEYDOWN && !GridSearchBrowser.Visible && !(GetUserActiveControl() is DataGridView) && !(GetUserActiveControl() is ListView))
                {
                    // Down always moves to the next control. Right does so only when the caret is
                    // at the end of a TextBox or MaskedTextBox, or when the control is a
                    // TextOption. Example: caret at 5 in "Hello" moves on, caret at 3 does not.
                    if (keyData == Keys.Down || (keyData == Keys.Right && ((GetUserActiveControl() is TextBox && (GetUserActiveControl() as TextBox).SelectionStart == (GetUserActiveControl() as TextBox).Text.Length) || (GetUserActiveControl() is MaskedTextBox && (GetUserActiveControl() as MaskedTextBox).SelectionStart == (GetUserActiveControl() as MaskedTextBox).Text.Length) || GetUserActiveControl() is TextOption)))
                    {
                        SendKeys.Send("{TAB}");
                        return true;
                    }
                }
                // Left arrow outside grid
                if (msg.Msg == WM_KEYDOWN && !GridSearchBrowser.Visible && !(GetUserActiveControl() is DataGridView) && !(GetUserActiveControl() is ListView))
                {
                    // Mirror of the rule above: Up always moves back, and Left moves back only
                    // when the caret is at position 0 or the control is a TextOption.
                    if (keyData == Keys.Up || (keyData == Keys.Left && ((GetUserActiveControl() is TextBox && (GetUserActiveControl() as TextBox).SelectionStart == 0) || (GetUserActiveControl() is MaskedTextBox && (GetUserActiveControl() as MaskedTextBox).SelectionStart == 0) || GetUserActiveControl() is TextOption)))
                    {
                        SendKeys.Send("+{TAB}");
                        return true;
                    }
                }
                // Press ctrl + F12 for the translator
                if (msg.Msg == WM_KEYDOWN && keyData == (Keys.F12 | Keys.Control))
                {
                    EZInstance.GoogleTranslator.CurrentControl = GetUserActiveControl();
                    EZInstance.GoogleTranslator.SetTextValue(getTextValue());
                    EZInstance.GoogleTranslator.Show();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Get or set enable or disable close button.
        /// </summary>
        [Description("Get or set enable or disable close button.")]
        [DefaultValue(false)]
        [Browsable(false)]
        public bool CloseButtonEnabled
        {
            // Setting this writes to the native system menu through Handle, which creates the
            // window handle if it does not exist yet.
            get { return _closeBtnEnabled; }
            set
            {
                this._closeBtnEnabled = value;
                IntPtr hMenu = GetSystemMenu(Handle, false);
                int MF_BYCOMMAND = 0x00000000;
                int SC_CLOSE = 0xF060;
                // MF_BYCOMMAND treats SC_CLOSE as a command id; OR-ing 1 adds the greyed flag, so
                // false disables the close command and true re-enables it.
                EnableMenuItem(hMenu, SC_CLOSE, MF_BYCOMMAND | (_closeBtnEnabled ? 0 : 1));
            }
        }

        /// <summary>
        /// Walks down through nested ContainerControls (such as user controls) to the innermost
        /// focused control; the result can be null when nothing has focus.
        /// </summary>
        public Control GetUserActiveControl()
        {
            Control c = this.ActiveControl;
            while (c is ContainerControl)
                c = (c as ContainerControl).ActiveControl;
            return c;
        }

        object getTextValue()
        {
            Control ctl = GetUserActiveControl();
            if (ctl is DataGridView && (ctl as DataGridView).CurrentCell != null)
            {
                return (ctl as DataGridView).CurrentCell.Value;
            }
            else
                if (ctl is TextBox)
                    return (ctl as TextBox).Text;
            return null;
        }
        /// <summary>
        /// True only when the innermost focused control is a TextBox.
        /// </summary>
        bool IsNormalControl()
        {
            if (GetUserActiveControl() != null && GetUserActiveControl() is TextBox)
                return true;
            return false;
        }

        private DataGridView _activeGridBrowser = null;
        [Browsable(false)]
        public DataGridView ActiveGridBrowser
        {
            get { return _activeGridBrowser; }
            set
            {
                // Changes are ignored while a TextBox has focus, and also when the same grid is
                // assigned again.
                if (!IsNormalControl() && _activeGridBrowser != value)
                {
                    _activeGridBrowser = value;
                }
            }
        }
        private GridControl _gridSearchBrowser = null;
        [Browsable(false)]
        public GridControl GridSearchBrowser
        {
            // Created on first read and added to this form's controls, hidden at (-200, -200).
            // ProcessCmdKey reads Visible on most key presses, so the first arrow key usually
            // creates it.
            get
            {
                if (_gridSearchBrowser == null)
                {
                    _gridSearchBrowser = new GridControl();
                    _gridSearchBrowser.Top = -200;
                    _gridSearchBrowser.Left = -200;
                    _gridSearchBrowser.Visible = false;
                    _gridSearchBrowser.ScrollBars = ScrollBars.Vertical;
                    _gridSearchBrowser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    _gridSearchBrowser.RowHeadersVisible = false;
                    _gridSearchBrowser.AllowUserToAddRows = false;
                    _gridSearchBrowser.ReadOnly = true;
                    _gridSearchBrowser.SendToBack();
                    this.Controls.Add(_gridSearchBrowser);
                }
                return _gridSearchBrowser;
            }
            set
            {
                // Assigning a grid does not add it to Controls; only the lazily created default is
                // added.
                if (value != _gridSearchBrowser)
                {
                    _gridSearchBrowser = value;
                }
            }
        }

        private Keys _userLastKey = Keys.None;
        [Browsable(false)]
        public Keys UserLastKey { get { return _userLastKey; } set { _userLastKey = value; } }

        private long _textStringID = -1;
        [DefaultValue(-1L)]
        public long TextStringID
        {
            get { return _textStringID; }
            set
            {
                // -1 is the "no string" value and is never stored. The caption changes only when
                // the lookup returns non-empty text, and the long id is cast to int for the
                // lookup.
                if (_textStringID != value && value!=-1)
                {
                    _textStringID = value;
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString((int)_textStringID)))
                    {
                        Text = EZInstance.GetTextString((int)_textStringID);
                    }
                }
            }
        }

        private string _text = string.Empty;
        /// <summary>
        /// The getter returns the plain title, while the window caption is decorated. Example:
        /// title "Orders" gives caption "&lt;enterprise&gt; - Orders" when the company name is
        /// shown, or "Orders - " otherwise.
        /// </summary>
        public override string Text
        {
            get { return _text; }
            set
            {
                // Assigning the same title again does not rebuild the caption, so a change to the
                // enterprise settings only shows after the title changes.
                if (_text != value)
                {
                    _text = value;
                    base.Text = (EZInstance.CompanyNameDisplayed ? EZInstance.NameOfEnterprise + " - " + _text : _text + " - ");
                }
            }
        }

        private bool _lastControlValidating = true;
        [Browsable(false)]
        public bool LastControlValidating { get { return _lastControlValidating; } set { _lastControlValidating = value; } }

        /// <summary>
        /// While true, ProcessCmdKey skips all custom key handling and passes every key to the base
        /// form.
        /// </summary>
        private bool _isDropDownListVisibled = false;
        [Browsable(false)]
        public bool IsDropDownListVisibled { get { return _isDropDownListVisibled; } set { _isDropDownListVisibled = value; } }

        #region General Event
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e); 
        }
        private void tsbReceiveData_Click(object sender, EventArgs m)
        {
            EZNotificationClass.MakeRequest();
        }
        /// <summary>
        /// Adds a button with the given text, tooltip, image and click handler to the ActiveMenu
        /// instance obtained for this form; the final background is the system control colour
        /// because it is assigned last.
        /// </summary>
        private void CreateFunction(string Text, string tooltip, EventHandler evHandler)
        {
            // Get a reference to the ActiveMenu control. 
            IActiveMenu menu = ActiveMenu.GetInstance(this);


            // Create the new button and configure it.
            ActiveButton item = new ActiveButton();
            item.BackColor = Color.Purple;
            item.Text = Text;
            item.Image4Button = Properties.Resources.dmusic;
            menu.ToolTip.SetToolTip(item, tooltip);
           
            item.BackColor = System.Drawing.SystemColors.Control;
            item.Click += evHandler;

            // Add the Button for the display
            menu.Items.Add(item);
        }
        #endregion

        /// <summary>
        /// components is only disposed when it was assigned; controls added to Controls are
        /// disposed by the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets KeyPreview, a centered start position and an icon from the form's resources, and
        /// creates the helpProvider used by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormControl));
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
