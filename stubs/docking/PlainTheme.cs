// Stand-in for a DockPanelSuite theme (the ThemeVS20xx packages are not served here): every part
// the DockPanel asks its theme for, drawn plainly in system colours.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace PlainDockTheme
{
    /// <summary>
    /// Plain theme: set <c>dockPanel.Theme = new PlainDockTheme.PlainTheme();</c> before any Show.
    /// </summary>
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            Factory f = new Factory();
            Extender.DockPaneFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.WindowSplitterControlFactory = f;
            Extender.FloatWindowFactory = f;
            Extender.DockWindowFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.DockPaneStripFactory = f;
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.DockIndicatorFactory = f;
        }

        internal static void DrawTab(Graphics g, Font font, Rectangle r, string text, bool active, bool vertical)
        {
            using (Brush back = new SolidBrush(active ? SystemColors.Window : SystemColors.Control))
                g.FillRectangle(back, r);
            g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            GraphicsState state = g.Save();
            if (vertical)
            {
                g.TranslateTransform(r.Right, r.Top);
                g.RotateTransform(90);
                r = new Rectangle(0, 0, r.Height, r.Width);
            }
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font, SystemBrushes.ControlText, r, sf);
            }
            g.Restore(state);
        }

        internal static int TextLength(string text, Font font)
        {
            return TextRenderer.MeasureText(text ?? "", font).Width + 16;
        }
    }

    class Factory : DockPanelExtender.IDockPaneFactory, DockPanelExtender.IDockPaneSplitterControlFactory,
        DockPanelExtender.IWindowSplitterControlFactory, DockPanelExtender.IFloatWindowFactory,
        DockPanelExtender.IDockWindowFactory, DockPanelExtender.IDockPaneCaptionFactory,
        DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IAutoHideStripFactory,
        DockPanelExtender.IAutoHideWindowFactory, DockPanelExtender.IPaneIndicatorFactory,
        DockPanelExtender.IPanelIndicatorFactory, DockPanelExtender.IDockOutlineFactory,
        DockPanelExtender.IDockIndicatorFactory
    {
        public DockPane CreateDockPane(IDockContent content, DockState visibleState, bool show)
        {
            return new Pane(content, visibleState, show);
        }

        public DockPane CreateDockPane(IDockContent content, FloatWindow floatWindow, bool show)
        {
            return new Pane(content, floatWindow, show);
        }

        public DockPane CreateDockPane(IDockContent content, DockPane previousPane, DockAlignment alignment, double proportion, bool show)
        {
            return new Pane(content, previousPane, alignment, proportion, show);
        }

        public DockPane CreateDockPane(IDockContent content, Rectangle floatWindowBounds, bool show)
        {
            return new Pane(content, floatWindowBounds, show);
        }

        public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane)
        {
            return new DockPane.SplitterControlBase(pane);
        }

        public SplitterBase CreateSplitterControl(ISplitterHost host)
        {
            return new WindowSplitter(host);
        }

        public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane)
        {
            return new Floating(dockPanel, pane);
        }

        public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds)
        {
            return new Floating(dockPanel, pane, bounds);
        }

        public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState)
        {
            return new Window(dockPanel, dockState);
        }

        public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
        {
            return new Caption(pane);
        }

        public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
        {
            return new Strip(pane);
        }

        public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
        {
            return new AutoHideStrip(panel);
        }

        public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel)
        {
            return new AutoHideWindow(panel);
        }

        // Dragging panes to dock them elsewhere: DockPanelSuite turns it off under Mono
        // (DockPanel.AllowEndUserDocking stays false there), so these parts are never asked for.
        public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme)
        {
            throw new NotSupportedException(NoDragging);
        }

        public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme)
        {
            throw new NotSupportedException(NoDragging);
        }

        public DockOutlineBase CreateDockOutline()
        {
            throw new NotSupportedException(NoDragging);
        }

        public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler)
        {
            throw new NotSupportedException(NoDragging);
        }

        private const string NoDragging = "The plain theme has no drag-and-drop docking; set DockPanel.AllowEndUserDocking = false.";
    }

    class Pane : DockPane
    {
        public Pane(IDockContent content, DockState visibleState, bool show) : base(content, visibleState, show) { }
        public Pane(IDockContent content, FloatWindow floatWindow, bool show) : base(content, floatWindow, show) { }
        public Pane(IDockContent content, DockPane previousPane, DockAlignment alignment, double proportion, bool show)
            : base(content, previousPane, alignment, proportion, show) { }
        public Pane(IDockContent content, Rectangle floatWindowBounds, bool show) : base(content, floatWindowBounds, show) { }
    }

    class Floating : FloatWindow
    {
        public Floating(DockPanel dockPanel, DockPane pane) : base(dockPanel, pane) { }
        public Floating(DockPanel dockPanel, DockPane pane, Rectangle bounds) : base(dockPanel, pane, bounds) { }
    }

    class Window : DockWindow
    {
        public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
    }

    /// <summary>The window an auto-hidden content slides out in: its pane beside its splitter.</summary>
    class AutoHideWindow : DockPanel.AutoHideWindowControl
    {
        public AutoHideWindow(DockPanel panel) : base(panel) { }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            switch (DockState)
            {
                case DockState.DockLeftAutoHide: m_splitter.Dock = DockStyle.Right; break;
                case DockState.DockRightAutoHide: m_splitter.Dock = DockStyle.Left; break;
                case DockState.DockTopAutoHide: m_splitter.Dock = DockStyle.Bottom; break;
                case DockState.DockBottomAutoHide: m_splitter.Dock = DockStyle.Top; break;
            }
            Rectangle shown = DisplayingRectangle;
            foreach (Control c in Controls)
            {
                DockPane pane = c as DockPane;
                if (pane != null)
                    pane.Bounds = pane == ActivePane ? shown : new Rectangle(-shown.Width, shown.Y, shown.Width, shown.Height);
            }
            base.OnLayout(levent);
        }
    }

    class WindowSplitter : SplitterBase
    {
        private readonly ISplitterHost host;

        public WindowSplitter(ISplitterHost host)
        {
            this.host = host;
        }

        protected override int SplitterSize
        {
            get { return host.IsDockWindow ? host.DockPanel.Theme.Measures.SplitterSize : host.DockPanel.Theme.Measures.AutoHideSplitterSize; }
        }

        protected override void StartDrag()
        {
            host.DockPanel.BeginDrag(host, host.DragControl.RectangleToScreen(Bounds));
        }
    }

    /// <summary>Tabs of a pane, side by side, shrunk to fit its width.</summary>
    class Strip : DockPaneStripBase
    {
        public Strip(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Each tab gets its text width plus 16 pixels. When these add up to more than the strip,
        /// every width is scaled by ClientSize.Width / total with integer division: 100 and 200 in
        /// a 150-pixel strip become 50 and 100. The DockPanelSuite themes keep tab widths and offer
        /// a window-list button instead, which this strip does not have.
        /// </summary>
        private Rectangle[] TabRectangles()
        {
            Rectangle[] r = new Rectangle[Tabs.Count];
            int total = 0;
            for (int i = 0; i < r.Length; i++)
            {
                r[i].Width = PlainTheme.TextLength(Tabs[i].Content.DockHandler.TabText, Font);
                total += r[i].Width;
            }
            int x = 0;
            for (int i = 0; i < r.Length; i++)
            {
                if (total > ClientSize.Width)
                    r[i].Width = r[i].Width * ClientSize.Width / total;
                r[i].X = x;
                r[i].Height = ClientSize.Height;
                x += r[i].Width;
            }
            return r;
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        protected override void EnsureTabVisible(IDockContent content)
        {
            // Tabs shrink to fit, so each is always visible.
            Invalidate();
        }

        protected override int HitTest(Point point)
        {
            Rectangle[] r = TabRectangles();
            for (int i = 0; i < r.Length; i++)
                if (r[i].Contains(point))
                    return i;
            return -1;
        }

        public override GraphicsPath GetOutline(int index)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(RectangleToScreen(TabRectangles()[index]));
            path.AddRectangle(DockPane.RectangleToScreen(DockPane.ClientRectangle));
            return path;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            return TabRectangles()[Tabs.IndexOf(tab)];
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        /// <summary>
        /// Only the tabs are painted. There is no close or window-list button, unlike the document
        /// strips of the DockPanelSuite themes.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.ControlDark);
            Rectangle[] r = TabRectangles();
            for (int i = 0; i < r.Length; i++)
                PlainTheme.DrawTab(e.Graphics, Font, r[i], Tabs[i].Content.DockHandler.TabText,
                    Tabs[i].Content == DockPane.ActiveContent, false);
        }
    }

    /// <summary>Title bar of a tool window pane: the caption text on the caption colour.</summary>
    class Caption : DockPaneCaptionBase
    {
        public Caption(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 6;
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        /// <summary>
        /// Unlike the captions of the DockPanelSuite themes, which carry close and auto-hide
        /// buttons, this caption paints only its text, so neither action can be started from the
        /// title bar.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            bool active = DockPane.IsActivated;
            e.Graphics.Clear(active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
            TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle,
                active ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>Tabs of the auto-hidden contents along the edges of the panel.</summary>
    class AutoHideStrip : AutoHideStripBase
    {
        private static readonly DockState[] states = { DockState.DockLeftAutoHide, DockState.DockRightAutoHide,
            DockState.DockTopAutoHide, DockState.DockBottomAutoHide };

        public AutoHideStrip(DockPanel panel) : base(panel)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            panel.ControlAdded += delegate { StayBehind(); };
            panel.Layout += delegate { StayBehind(); };
        }

        // The strip spans the whole panel and relies on its Region to stay out of the way, which
        // Mono does not apply to child windows: keep it behind the dock windows instead.
        private void StayBehind()
        {
            if (Parent != null && Parent.Controls.GetChildIndex(this) != Parent.Controls.Count - 1)
                SendToBack();
        }

        private List<KeyValuePair<Tab, Rectangle>> TabRectangles()
        {
            List<KeyValuePair<Tab, Rectangle>> list = new List<KeyValuePair<Tab, Rectangle>>();
            foreach (DockState state in states)
            {
                Rectangle strip = GetTabStripRectangle(state);
                bool vertical = state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide;
                int pos = 0;
                foreach (Pane pane in GetPanes(state))
                    foreach (Tab tab in pane.AutoHideTabs)
                    {
                        int len = PlainTheme.TextLength(tab.Content.DockHandler.TabText, Font);
                        list.Add(new KeyValuePair<Tab, Rectangle>(tab, vertical
                            ? new Rectangle(strip.X, strip.Y + pos, strip.Width, len)
                            : new Rectangle(strip.X + pos, strip.Y, len, strip.Height)));
                        pos += len;
                    }
            }
            return list;
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        protected override IDockContent HitTest(Point point)
        {
            foreach (KeyValuePair<Tab, Rectangle> t in TabRectangles())
                if (t.Value.Contains(point))
                    return t.Key.Content;
            return null;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            foreach (KeyValuePair<Tab, Rectangle> t in TabRectangles())
                if (t.Key == tab)
                    return t.Value;
            return Rectangle.Empty;
        }

        protected override void OnRefreshChanges()
        {
            base.OnRefreshChanges();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
            foreach (KeyValuePair<Tab, Rectangle> t in TabRectangles())
                PlainTheme.DrawTab(e.Graphics, Font, t.Value, t.Key.Content.DockHandler.TabText,
                    t.Key.Content == DockPanel.ActiveAutoHideContent, t.Value.Height > t.Value.Width);
        }
    }
}
