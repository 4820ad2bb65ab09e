/*
 * Builds a form derived from FormControl that holds labels, text boxes, group boxes, a link label
 * and a two-page tab control. The constructor creates the controls first, then overwrites the
 * window caption and both tab captions with values taken from EZInstance. Dispose releases the
 * shared component container before passing control to the base class.
 */
using System.Management;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using NorvaVel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Cập nhật List
    /// </summary>
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Container for non-visual components; it stays null when none were registered, which is
        /// why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BtnControl btnControl1;
        private BtnControl btnControl2;
        private LabelControl labelControl1;
        private TextControl textControl1;
        private LabelControl labelControl2;
        private TextControl textControl2;
        private TextControl textControl3;
        private LabelControl labelControl3;
        private TextControl textControl4;
        private LabelControl labelControl4;
        private TextControl textControl5;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private TextControl textControl6;
        private GBoxControl gBoxControl1;
        private TextControl textControl7;
        private LabelControl labelControl7;
        private TextControl textControl8;
        private LabelControl labelControl8;
        private TextControl textControl9;
        private LabelControl labelControl9;
        private GBoxControl gBoxControl2;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private TextControl textControl10;
        private TextControl textControl11;
        private TextControl textControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private TextControl textControl13;
        private TextControl textControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private TextControl textControl15;
        private TextControl textControl16;
        private LabelControl labelControl17;
        private TextControl textControl17;
        private LabelControl labelControl18;
        private TextControl textControl18;
        private LabelControl labelControl19;
        private TextControl textControl19;
        private LabelControl labelControl20;
        private TextControl textControl20;
        private TextControl textControl21;
        private LabelControl labelControl21;
        private TextControl textControl22;
        private LabelControl labelControl22;
        /// <summary>
        /// Tab control whose two pages, declared next, get their captions in the constructor rather
        /// than keeping fixed text.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tbThongTinSoftware;
        private TabPage tbDanhSachFile;
        private LabelControl labelControl23;
        private TextControl textControl23;
        private LabelControl labelControl24;
        private TextControl textControl24;
        private Label label1;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private TextControl textControl25;
        private TextControl textControl26;
        private LabelControl labelControl27;
        private TextControl textControl27;
        private LabelControl labelControl28;
        private TextControl textControl28;
        private LinkLabel linkLabel1;
        private LabelControl labelControl29;
        private TextControl textControl29;
        /// <summary>
        /// Starts at 1000 for each new instance of the form.
        /// </summary>
        private int maxSize = 1000;

        public FormUpdateLists()
        {
            // Must run before the caption assignments below, because the tab page fields are only
            // created here; touching their Text earlier would dereference null.
            InitializeComponent();

            // Replaces any caption set during control creation with the software name.
            Text = EZInstance.SoftwareName;

            // Joins two looked-up strings with a colon, so entries "A" and "B" give the caption
            // "A:B".
            tbThongTinSoftware.Text = EZInstance.GetTextString(659) + ":" + EZInstance.GetTextString(1712);
            // The second tab takes a single looked-up string with no separator.
            tbDanhSachFile.Text = EZInstance.GetTextString(1882);
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose (disposing true) releases managed components; a finalizer
            // call skips them and goes straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, after the optional component cleanup, so the base class always
            // releases its own resources.
            base.Dispose(disposing);
        }
    }
}
