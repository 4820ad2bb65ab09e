/*
 * Keeps a borderless window of buttons laid over an owner form's caption bar, one window per
 * owner, found or created through GetOrCreate. Changes to the item list or to system colors re-run
 * Alignments and then UpdatePosition. Alignments places the buttons with the last item leftmost
 * and widens the owner's minimum size. UpdatePosition moves the window to sit just left of the
 * owner's caption buttons. Owner moves, resizes and visibility changes re-run only UpdatePosition,
 * or hide the window while the owner is minimized. Every size comes from a FormMetrics object
 * chosen by MetricsFactory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security;
using System.Windows.Forms;
using BranoDor.ActiveButtons.Controls;
using BranoDor.ActiveButtons.Utils;

internal sealed class ActiveMenuForm : Form, IActiveMenu
{
    /// <summary>
    /// One menu per owner form. Entries are added only by GetOrCreate and removed in FormDisposed,
    /// so while the owner lives every GetOrCreate call for it returns the same menu.
    /// </summary>
    private static readonly Dictionary<Form, IActiveMenu> menus = new Dictionary<Form, IActiveMenu>();
    private ToolTip _toolTip;
    private readonly IContainer _Container;
    private readonly ActiveItemList items;
    /// <summary>
    /// The owner's MinimumSize at construction. Alignments restores it before widening, so the
    /// owner's minimum width never stays larger than the current buttons need.
    /// </summary>
    private readonly Size ownerMinimumSize;
    private readonly Form toggleForm;
    private readonly LayoutMode menuAlign;

    private readonly MetricsFactory metricsFactory;
    /// <summary>
    /// Sum of every button's width plus its X offset. Alignments sets it, and UpdatePosition uses
    /// it to place the window's left edge.
    /// </summary>
    private int buttonsWidth;
    /// <summary>
    /// False while the owner is minimized; UpdatePosition shows the window only when this is true.
    /// </summary>
    private bool ownerVisible;
    private FormMetrics metrics;

    private ActiveMenuForm(Form form)
    {
        this.InitializeComponent();
        this.items = new ActiveItemList();
        this.items.ItemsChanged += new EventHandler<ListModificationEventArgs>(this.ItemsListModification);
        this.toggleForm = form;
        // Showing with the form as owner ties this window to the form. It is then hidden until
        // UpdatePosition decides it may appear.
        base.Show(form);
        this.toggleForm.Disposed += new EventHandler(this.FormDisposed);
        base.Visible = false;
        this.ownerVisible = this.toggleForm.WindowState != FormWindowState.Minimized;
        this.metricsFactory = new MetricsFactory(form);
        this.metrics = this.metricsFactory.CreateMetrics();
        this.ownerMinimumSize = form.MinimumSize;
        this.SubscribeOwnerEvents();
        this.ToolTip.ShowAlways = true;
        base.TopMost = form.TopMost;
        base.TopMost = false;
        this.menuAlign = LayoutMode.Horizontal;
    }

    public static IActiveMenu GetOrCreate(Form form)
    {
        if (!menus.ContainsKey(form))
        {
            menus.Add(form, new ActiveMenuForm(form));
        }
        return menus[form];
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // Replaces the base style flags instead of adding to them, and parents the window to
            // the handle returned by GetDesktopWindow.
            createParams.Style = 0x40000000;
            createParams.Style |= 0x4000000;
            createParams.ExStyle &= 0x80000;
            createParams.Parent = DesktopWindowManager.GetDesktopWindow();
            return createParams;
        }
    }

    public IActiveItems Items
    {
        get
        {
            return this.items;
        }
    }

    public ToolTip ToolTip
    {
        get
        {
            // Created lazily, so the constructor can set ShowAlways before any tooltip is
            // assigned.
            return this._toolTip ?? (this._toolTip = new ToolTip());
        }
        set
        {
            this._toolTip = value;
        }
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        base.BringToFront();
    }

    private void ItemsListModification(object send, ListModificationEventArgs e)
    {
        // Clearing and re-adding keeps the control order matching the item list. Every item must
        // be an ActiveButton, or the cast in the foreach throws InvalidCastException.
        base.Controls.Clear();
        foreach (ActiveButton aclists in this.Items)
        {
            base.Controls.Add(aclists);
        }
        // Alignments must come first because UpdatePosition reads the buttonsWidth it computes.
        this.Alignments();
        this.UpdatePosition();
    }

    private void FormDisposed(object sender, EventArgs e)
    {
        Form form = (Form)sender;
        // A null sender returns early; a sender that is not a Form throws at the cast before
        // reaching the check.
        if (form == null)
        {
            return;
        }
        if (menus.ContainsKey(form))
        {
            menus.Remove(form);
        }
    }

    protected void SubscribeOwnerEvents()
    {
        this.toggleForm.Deactivate += new EventHandler(this.UnsetToolTipShowAlways);
        this.toggleForm.Activated += new EventHandler(this.SetToolTipShowAlways);
        this.toggleForm.SizeChanged += new EventHandler(this.OnOwnerLayoutChanged);
        this.toggleForm.VisibleChanged += new EventHandler(this.OnOwnerLayoutChanged);
        this.toggleForm.Move += new EventHandler(this.OnOwnerLayoutChanged);
        this.toggleForm.SystemColorsChanged += new EventHandler(this.OnOwnerSystemColorsChanged);
        // Using the background color as the transparency key leaves only the buttons visible.
        // Flat-caption themes use Fuchsia as the key; others use the active-caption color.
        if (DesktopWindowManager.IsFlatCaptionTheme())
        {
            this.BackColor = Color.Fuchsia;
            base.TransparencyKey = Color.Fuchsia;
            return;
        }
        this.BackColor = Color.FromKnownColor(KnownColor.ActiveCaption);
        base.TransparencyKey = this.BackColor;
    }

    private void UnsetToolTipShowAlways(object sender, EventArgs e)
    {
        this.ToolTip.ShowAlways = false;
    }

    private void SetToolTipShowAlways(object sender, EventArgs e)
    {
        this.ToolTip.ShowAlways = true;
    }

    private void OnOwnerSystemColorsChanged(object sender, EventArgs e)
    {
        // Metrics objects cache their sizes, so a fresh instance from the factory is the only way
        // to drop stale values; it may also be a different metrics class if the theme changed.
        this.metrics = this.metricsFactory.CreateMetrics();
        this.Alignments();
        this.UpdatePosition();
    }

    private void Alignments()
    {
        int num = 0;
        // Walks from last to first, so the last item sits at left 0 and the first ends rightmost.
        // Example: two 20-pixel buttons with X offset 0 give the last item left 0, the first left
        // 20, and buttonsWidth 40.
        for (int i = this.Items.Count - 1; i >= 0; i--)
        {
            IActiveMenuItem item = (IActiveMenuItem)this.Items[i];
            item.SetMenu(this.metrics);
            item.SetLeft(num);
            num += ((IActiveItem)this.Items[i]).Width + this.metrics.GetButtonsOffset().X;
            item.SetTop(this.metrics.GetButtonsOffset().Y);
        }
        this.buttonsWidth = num;
        if (this.menuAlign == LayoutMode.Horizontal)
        {
            // Owner width that still fits the buttons, the caption buttons and both frame borders.
            // For example, 40 + 105 + 8 + 8 = 161, so an owner minimum width of 100 becomes 161
            // while its minimum height is kept.
            int num2 = ((((this.buttonsWidth + this.metrics.GetButtonsSize().Width) + this.metrics.GetFrameBorderSize().Width) + this.metrics.GetFrameBorderSize().Width));
            this.toggleForm.MinimumSize = this.ownerMinimumSize;
            if (this.toggleForm.MinimumSize.Width <= num2)
            {
                this.toggleForm.MinimumSize = new Size(num2, this.toggleForm.MinimumSize.Height);
            }
        }
    }

    protected void OnOwnerLayoutChanged(object sender, EventArgs e)
    {
        // Minimizing hides the window at once; any other state recomputes position and visibility.
        if (this.toggleForm.WindowState == FormWindowState.Minimized)
        {
            this.ownerVisible = false;
            base.Visible = false;
        }
        else
        {
            this.ownerVisible = true;
            this.UpdatePosition();
        }
    }

    private void UpdatePosition()
    {
        // Owner event handlers are never unsubscribed, so they can run after this window is
        // disposed; this guard turns those calls into no-ops.
        if (!base.IsDisposed)
        {
            if ((this.metrics == null) || (!this.metrics.HasCaptionBar()))
            {
                base.Visible = false;
                return;
            }
            int height;
            int num3;
            Size size3 = this.metrics.GetFrameBorderSize();
            height = size3.Height;
            Size size2 = this.metrics.GetFrameBorderSize();
            num3 = size2.Width + this.metrics.GetButtonsSize().Width;
            // A negative border height, which FlatCaptionMetrics returns for several styles, moves
            // the window above the owner's Top.
            base.Top = height + this.toggleForm.Top;
            // Puts the window just left of the caption buttons. For an owner at Left 100 and Width
            // 800, with buttonsWidth 40, border width 8 and caption-button width 105, Left = 900 −
            // 40 − 113 = 747.
            base.Left = ((this.toggleForm.Left + this.toggleForm.Width) - this.buttonsWidth) - num3;
            base.Visible = (this.metrics.HasCaptionBar()) && this.ownerVisible;
            if (base.Visible)
            {
                if (this.Items.Count > 0)
                {
                    // With buttons present, the window copies the owner's opacity and is hidden
                    // whenever the owner itself is not visible.
                    base.Opacity = this.toggleForm.Opacity;
                    if (this.toggleForm.Visible)
                    {
                        base.Opacity = this.toggleForm.Opacity;
                    }
                    else
                    {
                        base.Visible = false;
                    }
                }
                if (this.menuAlign == LayoutMode.Vertical)
                {
                    foreach (ActiveButton button in this.Items)
                    {
                        if ((((button.Left + this.Left) - this.metrics.GetFrameBorderSize().Width) + 2) < this.toggleForm.Left)
                        {
                            button.Visible = false;
                        }
                        else
                        {
                            button.Visible = true;
                        }
                    }
                }
            }
        }
    }

    protected override void Dispose(bool isDisposing)
    {
        if (isDisposing && (this._Container != null))
        {
            this._Container.Dispose();
        }
        base.Dispose(isDisposing);
    }

    /// <summary>
    /// AutoSize with GrowAndShrink lets the form fit around the buttons that ItemsListModification
    /// adds; the 10×10 client size is only a starting size.
    /// </summary>
    private void InitializeComponent()
    {
        base.SuspendLayout();
        base.AutoSize = true;
        base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        base.ClientSize = new Size(10, 10);
        base.ControlBox = false;
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "VistaMenu";
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.SizeGripStyle = SizeGripStyle.Hide;
        base.ResumeLayout(false);
    }
}
