/*
 * Routes keyboard shortcuts on the main form to its buttons and tracks the form and report
 * languages chosen from two toolbar split buttons. ProcessCmdKey maps function keys, Alt+digit and
 * plain digit keys to PerformClick on a matching button, but only when that button is visible and
 * enabled. The language menu items assign 0, 1 or 2 to LocalFormLanguage or LocalReportLanguage.
 * Each setter stores the value in EZInstance and relabels its split button. AddMenuControlItem
 * adds an ActiveButton with a click handler to the form's ActiveMenu, and Dispose releases the
 * designer components.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using System.Data.SqlClient;
using RALNOBEX.Configurations;
using System.Windows.Forms.DataVisualization.Charting;
using RALNOBEX.EZUtilities;
using System.Security.Cryptography;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using RALNOBEX.SystemForms.Dialogs;
using RALNOBEX.Notification;
using RALNOBEX.UpdateClasses;
using RALNOBEX.Properties;
using Newtonsoft.Json;
using RestSharp;
using RALNOBEX.SDK;
using RALNOBEX.SystemForms.Custom;
using RALNOBEX.SystemForms.ContentForm;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;
using RALNOBEX.Extence;
using System.Web.Services.Description;
using STIDesigner;
using RALNOBEX.SystemForms.ReportClasses;
using Microsoft.Win32;
using RALNOBEX.SystemForms.Vlerat;
using RALNOBEX.EZPermissions;
using RALNOBEX.SystemForms.Magazina;
using RALNOBEX.PrintingClasses;
using RALNOBEX.EZAplikimePOS;
using RALNOBEX.SystemClassesAndVariables;
using RALNOBEX.Koncepti;
using RALNOBEX.SystemForms.Others;
using STISQLDataAccess;
using RALNOBEX.Reports;
using RALNOBEX.Restaurant;
using RALNOBEX.SDK.Migration.Objects;
using RALNOBEX.SDK.Migration.Migrations;
using RALNOBEX.Migration;
using RALNOBEX.SystemForms.Blerje;
using BranoDor.ActiveButtons.Controls;

using RALNOBEX.Migration.Migrations;
using FormDebts = RALNOBEX.Koncepti.FormDebts;


namespace RALNOBEX.SystemForms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// keyData carries the key code together with its modifier flags, so Keys.D1, Alt+D1 and
        /// Ctrl+F12 are separate cases. For example, Alt+1 arrives as Keys.Alt | Keys.D1 and
        /// reaches the butFshij case, never the button13 case.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Returning true marks the key as handled, so it never reaches the focused control.
            // Returning false skips the base handling here and lets the key continue through
            // normal dispatch.
            switch (keyData)
            {
                // Tab, Down, Up, Shift+Tab, Return and Space return false without calling base, so
                // they still move focus or activate the focused control.
                case Keys.Tab:
                case Keys.Down:
                    return false;

                case Keys.Up:
                case Keys.Shift | Keys.Tab:
                    return false;

                case Keys.Return:
                case Keys.Space:
                    return false;

                case Keys.F2: //shit butoni
                    // A shortcut for a hidden or disabled button does nothing, yet the case still
                    // returns true, so the key is swallowed either way.
                    if (butShtiti.Visible && butShtiti.Enabled)
                    {
                        butShtiti.PerformClick();
                    }

                    return true;

                case Keys.F3:
                    if (butDelegate.Visible && butDelegate.Enabled)
                    {
                        butDelegate.PerformClick();
                    }

                    return true;

                case Keys.F4: //listview
                    // The list view gets focus without any visibility or enabled check.
                    listView1.Focus();
                    return true;

                case Keys.F5:
                    // This returns false, so after the calculator is shown the key still goes on
                    // through normal processing. Ctrl+F12 below works the same way.
                    EZInstance.UserCalculator.Show();
                    return false;

                case Keys.Control | Keys.F12:
                    EZInstance.GoogleTranslator.Show();
                    return false;


                case Keys.F10: //rekordi paraprak
                    if (butnRclPrev.Visible && butnRclPrev.Enabled)
                    {
                        butnRclPrev.PerformClick();
                    }

                    return true;

                case Keys.F11: //rekordi tjetir
                    if (butnRclNext.Visible && butnRclNext.Enabled)
                    {
                        butnRclNext.PerformClick();
                    }

                    return true;

                case Keys.F12: //rekordi i fundit
                    if (butnRclLast.Visible && butnRclLast.Enabled)
                    {
                        butnRclLast.PerformClick();
                    }
                    return true;


                case Keys.Alt | Keys.D1:
                case Keys.Alt | Keys.NumPad1:

                    if (butFshij.Visible && butFshij.Enabled)
                    {
                        butFshij.PerformClick();
                    }

                    return true;

                case Keys.Alt | Keys.D2:
                case Keys.NumPad2 | Keys.Alt:

                    if (butKthehu.Visible && butKthehu.Enabled)
                    {
                        butKthehu.PerformClick();
                    }

                    return true;

                case Keys.Alt | Keys.D3:
                case Keys.NumPad3 | Keys.Alt:

                    if (butBlej.Visible && butBlej.Enabled)
                    {
                        butBlej.PerformClick();
                    }

                    return true;

                case Keys.Alt | Keys.D4:
                case Keys.NumPad4 | Keys.Alt:

                    if (butAnullo.Visible && butAnullo.Enabled)
                    {
                        butAnullo.PerformClick();
                    }

                    return true;

                case Keys.Alt | Keys.D5:
                case Keys.NumPad5 | Keys.Alt:

                    if (butRiaktivizo.Visible && butRiaktivizo.Enabled)
                    {
                        butRiaktivizo.PerformClick();
                    }

                    return true;

                case Keys.Alt | Keys.D6:
                case Keys.NumPad6 | Keys.Alt:

                    if (butModifiko.Visible && butModifiko.Enabled)
                    {
                        butModifiko.PerformClick();
                    }

                    return true;

                case Keys.Alt | Keys.D7:
                case Keys.NumPad7 | Keys.Alt:

                    if (butShto.Visible && butShto.Enabled)
                    {
                        butShto.PerformClick();
                    }

                    return true;

                case Keys.Alt | Keys.D8:
                case Keys.NumPad8 | Keys.Alt:

                    if (butAnuloSferimin.Visible && butAnuloSferimin.Enabled)
                    {
                        butAnuloSferimin.PerformClick();
                    }

                    return true;

                // Every plain digit from 1 to 9 on either the top row or the keypad is taken here
                // and returns true. Digits therefore never reach a text box on this form while
                // these cases are in place.
                case Keys.D1:
                case Keys.NumPad1:

                    if (button13.Visible && button13.Enabled)
                    {
                        button13.PerformClick();
                    }

                    return true;

                case Keys.D2:
                case Keys.NumPad2:

                    if (button11.Visible && button11.Enabled)
                    {
                        button11.PerformClick();
                    }

                    return true;

                case Keys.D3:
                case Keys.NumPad3:

                    if (button9.Visible && button9.Enabled)
                    {
                        button9.PerformClick();
                    }

                    return true;

                case Keys.D4:
                case Keys.NumPad4:

                    if (button6.Visible && button6.Enabled)
                    {
                        button6.PerformClick();
                    }

                    return true;

                case Keys.D5:
                case Keys.NumPad5:

                    if (button5.Visible && button5.Enabled)
                    {
                        button5.PerformClick();
                    }

                    return true;

                case Keys.D6:
                case Keys.NumPad6:

                    // Digit 6 has a fallback: button3 is clicked only when button4 cannot be
                    // clicked, so at most one of the two fires.
                    if (button4.Visible && button4.Enabled)
                    {
                        button4.PerformClick();
                    }

                    else if (button3.Visible && button3.Enabled)
                    {
                        button3.PerformClick();
                    }

                    return true;

                case Keys.D7:
                case Keys.NumPad7:

                    if (button2.Visible && button2.Enabled)
                    {
                        button2.PerformClick();
                    }

                    return true;

                case Keys.D8:
                case Keys.NumPad8:

                    if (button8.Visible && button8.Enabled)
                    {
                        button8.PerformClick();
                    }

                    return true;

                case Keys.D9:
                case Keys.NumPad9:

                    if (button1.Visible && button1.Enabled)
                    {
                        button1.PerformClick();
                    }

                    return true;

                // Any key without its own case, including Ctrl+digit and unlisted function keys,
                // goes to the standard form handling.
                default:
                    // call base
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// The getter reads EZInstance, but the setter checks for a change against the field
        /// localFormLanguage. Assigning the value that field already holds does nothing, and the
        /// button label is left unchanged.
        /// </summary>
        public int LocalFormLanguage
        {
            get
            {
                return EZInstance.LocalFormLanguage;
            }
            set
            {
                if (localFormLanguage != value)
                {
                    localFormLanguage = value;
                    EZInstance.LocalFormLanguage = value;
                    // 0 and 1 select the first two menu items' texts. Any other value, not only 2,
                    // falls to the third item's text. The label is string 908 followed by ": " and
                    // that menu item's text.
                    if (EZInstance.LocalFormLanguage == 0)
                        toolStripSplitButton1.Text = EZInstance.GetTextString(908) + ": " + anglishToolStripMenuItem1.Text;
                    else if (EZInstance.LocalFormLanguage == 1)
                        toolStripSplitButton1.Text = EZInstance.GetTextString(908) + ": " + shqipToolStripMenuItem1.Text;
                    else
                        toolStripSplitButton1.Text = EZInstance.GetTextString(908) + ": " + bgToolStripMenuItem.Text;
                }
            }
        }

        /// <summary>
        /// This works like LocalFormLanguage, but it checks against the field localReportLanguage
        /// and labels toolStripSplitButton2 with string 1540 and the second group of menu items.
        /// </summary>
        public int LocalReportLanguage
        {
            get
            {
                return EZInstance.LocalReportLanguage;
            }
            set
            {
                if (localReportLanguage != value)
                {
                    localReportLanguage = value;
                    EZInstance.LocalReportLanguage = value;
                    if (EZInstance.LocalReportLanguage == 0)
                        toolStripSplitButton2.Text = EZInstance.GetTextString(1540) + ": " + anglishToolStripMenuItem2.Text;
                    else if (EZInstance.LocalReportLanguage == 1)
                        toolStripSplitButton2.Text = EZInstance.GetTextString(1540) + ": " + shqipToolStripMenuItem2.Text;
                    else
                        toolStripSplitButton2.Text = EZInstance.GetTextString(1540) + ": " + bgToolStripMenuItem1.Text;
                }
            }
        }

        private void anglishToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Going through the property, not the field, makes the setter update EZInstance and
            // relabel the split button.
            LocalFormLanguage = 0;
        }

        private void shqipToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LocalFormLanguage = 1;
        }

        private void bgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LocalFormLanguage = 2;
        }

        private void anglishToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            LocalReportLanguage = 0;
        }

        private void shqipToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            LocalReportLanguage = 1;
        }

        private void bgToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LocalReportLanguage = 2;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Calling base raises the Load event, so any Load handlers still run.
            base.OnLoad(e);
        }

        private void butFshij_Click(object sender, EventArgs e)
        {
            // Alt+1 in ProcessCmdKey reaches a handler on butFshij through PerformClick, provided
            // the button is visible and enabled.
            EZNotificationClass.MakeRequest();
        }

        private void AddMenuControlItem(string Text, string ToolTip, EventHandler onclick)
        {
            // The button is added to whatever menu ActiveMenu.GetInstance returns for this form.
            IActiveMenu menu = ActiveMenu.GetInstance(this);

            ActiveButton button = new ActiveButton();
            // This color is overwritten a few lines below, so the button ends up with the system
            // control color.
            button.BackColor = Color.Purple;
            button.Text = Text;
            button.Image4Button = Resources.Save_Icon;
            // The tooltip is registered on the menu's own ToolTip component, not on a tooltip of
            // this form.
            menu.ToolTip.SetToolTip(button, ToolTip);
            button.BackColor = SystemColors.Control;

            // If onclick is null, the += adds nothing, and the button is still added but does
            // nothing when clicked.
            button.Click += onclick;

            menu.Items.Add(button);
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components, so the check avoids
            // disposing nothing. Managed components are released only on an explicit Dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
