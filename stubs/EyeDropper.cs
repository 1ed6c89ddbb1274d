// Stand-in for the EyeDropperTab ActiveX control (EyeDropperTab.EyeDropper), a Windows OCX that
// can't be had on this machine: a plain UserControl registered under the control's CLSID, which
// stubs/AxHost.cs creates. It keeps what the wrapper sets, measures text, picks and paints its
// gradient colours, shows an About window and raises the control's events through its connection
// point; it draws no items or menus. Its few extra members (the item collection's Add and Remove,
// Select and RaiseEvent) are what a user or the real control would do, for the example and tests.
namespace EyeDropperTab
{
    [System.Runtime.InteropServices.GuidAttribute("f1c8d2d1-8b56-420f-8dc9-9bbc03a9bc44")]
    public class EyeDropper : System.Windows.Forms.UserControl, EyeDropperTab._EyeDropper, System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, System.Runtime.InteropServices.ComTypes.IConnectionPoint
    {
        private System.Collections.Generic.Dictionary<int, EyeDropperTab.__EyeDropper> sinks = new System.Collections.Generic.Dictionary<int, EyeDropperTab.__EyeDropper>();
        private int lastCookie;
        private uint[] customColors = new uint[11];
        private System.Drawing.Color[] gradientColors;
        private EyeDropperTab.EyeDropperItemCollection eyeDropperItems;

        public EyeDropper()
        {
            this.eyeDropperItems = new EyeDropperTab.EyeDropperItemCollection(this);
            this.ScaleMode = 1;
            this.CaptionFont = AxEyeDropperTab.OleFont.FromFont(this.Font);
            this.GetGradientColors();
        }

        uint EyeDropperTab._EyeDropper.BackColor
        {
            get { return (uint)System.Drawing.ColorTranslator.ToOle(this.BackColor); }
            set { this.BackColor = System.Drawing.ColorTranslator.FromOle((int)value); }
        }

        uint EyeDropperTab._EyeDropper.ForeColor
        {
            get { return (uint)System.Drawing.ColorTranslator.ToOle(this.ForeColor); }
            set { this.ForeColor = System.Drawing.ColorTranslator.FromOle((int)value); }
        }

        stdole.StdFont EyeDropperTab._EyeDropper.Font
        {
            get { return AxEyeDropperTab.OleFont.FromFont(this.Font); }
            set { this.Font = AxEyeDropperTab.OleFont.ToFont(value); }
        }

        bool EyeDropperTab._EyeDropper.RightToLeft
        {
            get { return this.RightToLeft == System.Windows.Forms.RightToLeft.Yes; }
            set { this.RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No; }
        }

        object EyeDropperTab._EyeDropper.Controls
        {
            get { return this.Controls; }
        }

        public int hwnd
        {
            get { return this.Handle.ToInt32(); }
        }

        public EyeDropperTab.IAPP_EDITemCollection EyeDropperItems
        {
            get { return this.eyeDropperItems; }
        }

        public EyeDropperTab.cEDItem SelectedItem { get; private set; }
        public short ButtonPressedOffset { get; set; }
        public bool DisplayAddRemoveItemMenu { get; set; }
        public bool DisplayBannersInMenu { get; set; }
        public bool DisplayIconsInMenu { get; set; }
        public bool DrawToolbarItemsRightToLeft { get; set; }
        public bool DrawTopCaptionIcon { get; set; }
        public uint HeaderTextColor { get; set; }
        public bool HideInfrequentlyUsedMenuItems { get; set; }
        public bool Redraw { get; set; }
        public short ScaleMode { get; set; }
        public bool SelectedItemFontBold { get; set; }
        public bool UseCustomColors { get; set; }
        public bool UseHandCursor { get; set; }
        public int VisibleItems { get; set; }
        public bool DisplayHeader { get; set; }
        public bool DisplayMenuChevron { get; set; }
        public uint SelectedItemForeColor { get; set; }
        public stdole.StdFont CaptionFont { get; set; }

        public void ShowAboutBox()
        {
            System.Windows.Forms.Form about = new System.Windows.Forms.Form();
            about.Text = "About EyeDropper";
            about.ClientSize = new System.Drawing.Size(240, 60);
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Text = "EyeDropperTab.EyeDropper ActiveX control";
            label.Dock = System.Windows.Forms.DockStyle.Fill;
            about.Controls.Add(label);
            about.Show();
        }

        public void GetGradientColors()
        {
            System.Drawing.Color back = this.BackColor;
            this.gradientColors = this.UseCustomColors
                ? System.Array.ConvertAll(this.customColors, color => System.Drawing.ColorTranslator.FromOle((int)color))
                : new System.Drawing.Color[] {
                    System.Windows.Forms.ControlPaint.LightLight(back), System.Windows.Forms.ControlPaint.Dark(back),
                    System.Windows.Forms.ControlPaint.Light(back), back,
                    System.Windows.Forms.ControlPaint.Dark(back), System.Windows.Forms.ControlPaint.DarkDark(back),
                    System.Windows.Forms.ControlPaint.LightLight(back), System.Windows.Forms.ControlPaint.Light(back),
                    System.Windows.Forms.ControlPaint.DarkDark(back),
                    System.Windows.Forms.ControlPaint.DarkDark(back), System.Windows.Forms.ControlPaint.Dark(back) };
        }

        public float TextWidth(string strSTR)
        {
            return this.MeasureText(strSTR, true);
        }

        public float TextHeight(string strSTR)
        {
            return this.MeasureText(strSTR, false);
        }

        private float MeasureText(string text, bool width)
        {
            using (System.Drawing.Graphics graphics = this.CreateGraphics())
            {
                System.Drawing.SizeF size = graphics.MeasureString(text, this.Font);
                float pixels = width ? size.Width : size.Height;
                return this.ScaleMode == 1 ? pixels * 1440f / (width ? graphics.DpiX : graphics.DpiY) : pixels;
            }
        }

        public object SetCustomProperties(ref uint headerColorOne, ref uint headerColorTwo, ref uint itemColorOne, ref uint itemColorTwo, ref uint itemSelectedColorOne, ref uint itemSelectedColorTwo, ref uint itemHoverColorOne, ref uint itemHoverColorTwo, ref uint borderColor, ref uint itemSelectedDownColourOne, ref uint itemSelectedDownColourTwo)
        {
            this.customColors = new uint[] { headerColorOne, headerColorTwo, itemColorOne, itemColorTwo, itemSelectedColorOne, itemSelectedColorTwo, itemHoverColorOne, itemHoverColorTwo, borderColor, itemSelectedDownColourOne, itemSelectedDownColourTwo };
            return true;
        }

        public object Initialise()
        {
            this.GetGradientColors();
            this.Invalidate();
            return true;
        }

        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, this.gradientColors[0], this.gradientColors[1], System.Drawing.Drawing2D.LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }

        /// <summary>Selects an item, as a user's click does.</summary>
        public void Select(EyeDropperTab.cEDItem item)
        {
            this.SelectedItem = item;
            this.RaiseEvent("ItemSelected", item);
        }

        /// <summary>Calls the __EyeDropper event of that name on every connected sink, as the control does.</summary>
        public void RaiseEvent(string name, params object[] args)
        {
            foreach (EyeDropperTab.__EyeDropper sink in new System.Collections.Generic.List<EyeDropperTab.__EyeDropper>(this.sinks.Values))
            {
                typeof(EyeDropperTab.__EyeDropper).GetMethod(name).Invoke(sink, args);
            }
        }

        void System.Runtime.InteropServices.ComTypes.IConnectionPointContainer.EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw new System.NotImplementedException();
        }

        void System.Runtime.InteropServices.ComTypes.IConnectionPointContainer.FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
        {
            // An unknown IID gives a null connection point here with no error. In COM,
            // FindConnectionPoint returns CONNECT_E_NOCONNECTION instead, which .NET callers see
            // as a COMException.
            ppCP = riid == typeof(EyeDropperTab.__EyeDropper).GUID ? this : null;
        }

        void System.Runtime.InteropServices.ComTypes.IConnectionPoint.GetConnectionInterface(out System.Guid pIID)
        {
            pIID = typeof(EyeDropperTab.__EyeDropper).GUID;
        }

        void System.Runtime.InteropServices.ComTypes.IConnectionPoint.GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        void System.Runtime.InteropServices.ComTypes.IConnectionPoint.Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (EyeDropperTab.__EyeDropper)pUnkSink);
        }

        void System.Runtime.InteropServices.ComTypes.IConnectionPoint.Unadvise(int dwCookie)
        {
            // An unknown cookie is ignored here. In COM, Unadvise returns CONNECT_E_NOCONNECTION
            // for it.
            this.sinks.Remove(dwCookie);
        }

        void System.Runtime.InteropServices.ComTypes.IConnectionPoint.EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum)
        {
            throw new System.NotImplementedException();
        }
    }

    /// <summary>The control's item collection: adding or removing an item raises ItemAdded or ItemRemoved.</summary>
    public class EyeDropperItemCollection : System.Collections.ObjectModel.Collection<EyeDropperTab.cEDItem>, EyeDropperTab.IAPP_EDITemCollection
    {
        private EyeDropperTab.EyeDropper control;

        internal EyeDropperItemCollection(EyeDropperTab.EyeDropper control)
        {
            this.control = control;
        }

        public EyeDropperTab.cEDItem Add(string caption)
        {
            EyeDropperTab.cEDItem item = new EyeDropperTab.EyeDropperItem(caption);
            this.Add(item);
            return item;
        }

        protected override void InsertItem(int index, EyeDropperTab.cEDItem item)
        {
            base.InsertItem(index, item);
            this.control.RaiseEvent("ItemAdded", item);
        }

        protected override void RemoveItem(int index)
        {
            EyeDropperTab.cEDItem item = this[index];
            base.RemoveItem(index);
            this.control.RaiseEvent("ItemRemoved", item);
        }
    }

    internal class EyeDropperItem : EyeDropperTab.cEDItem
    {
        private string caption;

        internal EyeDropperItem(string caption)
        {
            this.caption = caption;
        }

        public override string ToString()
        {
            return this.caption;
        }
    }
}
