// Stand-in for System.Windows.Forms.AxHost, the ActiveX host: Mono's AxHost has no ActiveX support
// (GetOcx, OnHandleCreated, ConnectionPointCookie and the OLE colour and font converters throw
// NotImplementedException). In namespace AxEyeDropperTab, AxEyeDropper's base class AxHost is this
// one, so AxEyeDropper.cs stays as it is. It hosts the class of this assembly registered under the
// CLSID (stubs/EyeDropper.cs) as a child window, and hands it to AxEyeDropper as the OCX.
global using ActiveXInvokeKind = System.Windows.Forms.AxHost.ActiveXInvokeKind;
global using InvalidActiveXStateException = System.Windows.Forms.AxHost.InvalidActiveXStateException;

namespace AxEyeDropperTab
{
	using System;
	using System.Drawing;
	using System.Linq;
	using System.Runtime.InteropServices.ComTypes;
	using System.Windows.Forms;
	
	/// <summary>Hosts the control registered under a CLSID, as System.Windows.Forms.AxHost does on Windows.</summary>
	public class AxHost : Control
	{
		private Guid clsid;
		private object instance;
		private AboutBoxDelegate aboutBoxDelegate;
		
		public delegate void AboutBoxDelegate();
		
		protected AxHost(string clsid) {
			this.clsid = new Guid(clsid);
		}
		
		/// <summary>Creates the control when the window is created, then binds it and connects its events.</summary>
		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			if ((this.instance == null)) {
				Control control = ((Control)(this.CreateInstanceCore(this.clsid)));
				control.Dock = DockStyle.Fill;
				this.Controls.Add(control);
				this.instance = control;
				this.AttachInterfaces();
				this.CreateSink();
			}
		}
		
		protected virtual object CreateInstanceCore(Guid clsid) {
			return Activator.CreateInstance(typeof(AxHost).Assembly.GetTypes().First(type => (type.GUID == clsid)));
		}
		
		protected override void Dispose(bool disposing) {
			if ((disposing && (this.instance != null))) {
				this.DetachSink();
			}
			base.Dispose(disposing);
		}
		
		protected virtual void AttachInterfaces() {
		}
		
		protected virtual void CreateSink() {
		}
		
		protected virtual void DetachSink() {
		}
		
		public object GetOcx() {
			return this.instance;
		}
		
		protected void SetAboutBoxDelegate(AboutBoxDelegate d) {
			this.aboutBoxDelegate = d;
		}
		
		public void ShowAboutBox() {
			if ((this.aboutBoxDelegate != null)) {
				this.aboutBoxDelegate();
			}
		}
		
		protected static Color GetColorFromOleColor(uint color) {
			return ColorTranslator.FromOle(((int)(color)));
		}
		
		protected static uint GetOleColorFromColor(Color color) {
			return ((uint)(ColorTranslator.ToOle(color)));
		}
		
		protected static Font GetFontFromIFont(object font) {
			return OleFont.ToFont(((stdole.StdFont)(font)));
		}
		
		protected static object GetIFontFromFont(Font font) {
			return OleFont.FromFont(font);
		}
		
		/// <summary>Connects a sink to the source's connection point for an event interface.</summary>
		public class ConnectionPointCookie {
			private IConnectionPoint connectionPoint;
			private int cookie;
			
			public ConnectionPointCookie(object source, object sink, Type eventInterface) {
				Guid riid = eventInterface.GUID;
				((IConnectionPointContainer)(source)).FindConnectionPoint(ref riid, out this.connectionPoint);
				this.connectionPoint.Advise(sink, out this.cookie);
			}
			
			public void Disconnect() {
				this.connectionPoint.Unadvise(this.cookie);
			}
		}
	}
	
	/// <summary>The OLE font object (stdole.StdFont) that the converters hand to the control and take from it.</summary>
	internal class OleFont : stdole.StdFont
	{
		public string Name { get; set; }
		public decimal Size { get; set; }
		public bool Bold { get; set; }
		public bool Italic { get; set; }
		public bool Underline { get; set; }
		public bool Strikethrough { get; set; }
		public short Weight { get; set; }
		public short Charset { get; set; }
		
		public event stdole.FontEvents_FontChangedEventHandler FontChanged {
			add {
			}
			remove {
			}
		}
		
		internal static stdole.StdFont FromFont(Font font) {
			OleFont oleFont = new OleFont();
			oleFont.Name = font.Name;
			oleFont.Size = ((decimal)(font.SizeInPoints));
			oleFont.Bold = font.Bold;
			oleFont.Italic = font.Italic;
			oleFont.Underline = font.Underline;
			oleFont.Strikethrough = font.Strikeout;
			return oleFont;
		}
		
		internal static Font ToFont(stdole.StdFont font) {
			FontStyle style = ((font.Bold ? FontStyle.Bold : FontStyle.Regular)
						| ((font.Italic ? FontStyle.Italic : FontStyle.Regular)
						| ((font.Underline ? FontStyle.Underline : FontStyle.Regular)
						| (font.Strikethrough ? FontStyle.Strikeout : FontStyle.Regular))));
			return new Font(font.Name, ((float)(font.Size)), style);
		}
	}
}
