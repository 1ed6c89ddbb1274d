using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxEyeDropperTab;
using EyeDropperTab;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AxEyeDropperTests : IDisposable
{
    private readonly Form form = new Form();
    private readonly AxEyeDropper ax = new AxEyeDropper { Dock = DockStyle.Fill };

    public AxEyeDropperTests()
    {
        form.Controls.Add(ax);
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private EyeDropper Hosted()
    {
        // Showing the form creates the host's handle, which hosts the control; before this, GetOcx
        // has nothing to return.
        form.Show();
        return (EyeDropper)ax.GetOcx();
    }

    [Fact]
    public void MembersThrowBeforeTheControlExists()
    {
        // The form is never shown here, so the control does not exist yet. Each exception's text
        // names the kind of access and the member.
        var get = Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => ax.ScaleMode);
        var set = Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => ax.CtlBackColor = Color.Red);
        var call = Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => ax.TextWidth("x"));
        Assert.Equal("PropertyGet:ScaleMode", get.ToString());
        Assert.Equal("PropertySet:CtlBackColor", set.ToString());
        Assert.Equal("Invoke:TextWidth", call.ToString());
    }

    [Fact]
    public void HostingConnectsTheControlAndDisposingDisconnectsIt()
    {
        var control = Hosted();
        Assert.Same(control, ax.Controls[0]);
        Assert.Equal(ax.ClientSize, control.Size);
        int shown = 0;
        ax.MenuShown += (sender, e) => shown++;
        control.RaiseEvent("MenuShown");
        // Once the host is disposed, events raised by the control no longer reach its handlers, so
        // the count stays at 1.
        ax.Dispose();
        control.RaiseEvent("MenuShown");
        Assert.Equal(1, shown);
    }

    [Fact]
    public void PropertiesReachTheControlAndReadBack()
    {
        var control = Hosted();
        ax.ButtonPressedOffset = 2;
        ax.DisplayAddRemoveItemMenu = ax.DisplayBannersInMenu = ax.DisplayIconsInMenu = true;
        ax.DrawToolbarItemsRightToLeft = ax.DrawTopCaptionIcon = ax.HideInfrequentlyUsedMenuItems = true;
        ax.Redraw = ax.SelectedItemFontBold = ax.UseCustomColors = ax.UseHandCursor = true;
        ax.DisplayHeader = ax.DisplayMenuChevron = ax.CtlRightToLeft = true;
        ax.CtlEnabled = false;
        ax.ScaleMode = 3;
        ax.VisibleItems = 5;
        // The boxed types must match for Equal: ButtonPressedOffset and ScaleMode read back as
        // short, and VisibleItems as int.
        Assert.Equal(new object[] { (short)2, true, true, true, true, true, true, true, true, true, true, true, true, true, false, (short)3, 5 },
            new object[] { ax.ButtonPressedOffset, ax.DisplayAddRemoveItemMenu, ax.DisplayBannersInMenu, ax.DisplayIconsInMenu,
                ax.DrawToolbarItemsRightToLeft, ax.DrawTopCaptionIcon, ax.HideInfrequentlyUsedMenuItems, ax.Redraw,
                ax.SelectedItemFontBold, ax.UseCustomColors, ax.UseHandCursor, ax.DisplayHeader, ax.DisplayMenuChevron,
                ax.CtlRightToLeft, ax.CtlEnabled, ax.ScaleMode, ax.VisibleItems });
        Assert.False(control.Enabled);
        Assert.Equal(RightToLeft.Yes, control.RightToLeft);
        Assert.Equal(5, control.VisibleItems);
    }

    [Fact]
    public void ColoursAreStoredAsOleColoursAndReadBack()
    {
        var control = Hosted();
        ax.CtlBackColor = Color.Red;
        ax.CtlForeColor = Color.Blue;
        ax.HeaderTextColor = Color.Lime;
        ax.SelectedItemForeColor = Color.FromArgb(1, 2, 3);
        Assert.Equal(Color.Red.ToArgb(), control.BackColor.ToArgb());
        // OLE colours are laid out as 0x00BBGGRR. Red is 0x0000FF and blue is 0xFF0000, and
        // FromArgb(1, 2, 3) becomes 0x030201. The cast reaches the uint members, while the class's
        // own BackColor is a Color.
        Assert.Equal(0x0000FFu, ((_EyeDropper)control).BackColor);
        Assert.Equal(0xFF0000u, ((_EyeDropper)control).ForeColor);
        Assert.Equal(0x00FF00u, control.HeaderTextColor);
        Assert.Equal(0x030201u, control.SelectedItemForeColor);
        Assert.Equal(new[] { Color.Red.ToArgb(), Color.Blue.ToArgb(), Color.Lime.ToArgb(), Color.FromArgb(1, 2, 3).ToArgb() },
            new[] { ax.CtlBackColor.ToArgb(), ax.CtlForeColor.ToArgb(), ax.HeaderTextColor.ToArgb(), ax.SelectedItemForeColor.ToArgb() });
    }

    [Fact]
    public void FontsReadBackWithNameSizeAndStyle()
    {
        var control = Hosted();
        string name = FontFamily.GenericSansSerif.Name;
        ax.CtlFont = new Font(name, 14f, FontStyle.Bold | FontStyle.Italic);
        ax.CaptionFont = new Font(name, 9f, FontStyle.Underline | FontStyle.Strikeout);
        Assert.Equal(14f, control.Font.SizeInPoints);
        Assert.Equal((name, 14f, FontStyle.Bold | FontStyle.Italic), (ax.CtlFont.Name, ax.CtlFont.Size, ax.CtlFont.Style));
        Assert.Equal((name, 9f, FontStyle.Underline | FontStyle.Strikeout), (ax.CaptionFont.Name, ax.CaptionFont.Size, ax.CaptionFont.Style));
    }

    [Fact]
    public void ItemsSelectionWindowAndControlsAreTheControls()
    {
        var control = Hosted();
        var items = (EyeDropperItemCollection)ax.EyeDropperItems;
        Assert.Same(control.EyeDropperItems, items);
        var item = items.Add("Colours");
        control.Select(item);
        Assert.Same(item, ax.SelectedItem);
        Assert.Equal("Colours", ax.SelectedItem.ToString());
        Assert.Equal(control.Handle.ToInt32(), ax.hwnd);
        Assert.Same(control.Controls, ax.CtlControls);
    }

    [Fact]
    public void TextIsMeasuredInTheFontAndScaleMode()
    {
        var control = Hosted();
        float twips = ax.TextWidth("Eye Dropper");
        Assert.True(ax.TextWidth("Eye") < twips);
        Assert.True(ax.TextHeight("Eye") < ax.TextHeight("Eye\nDropper"));
        ax.ScaleMode = 3;
        float dpi;
        using (var graphics = control.CreateGraphics()) dpi = graphics.DpiX;
        // The default unit is twips. With ScaleMode 3 the width comes back in pixels, and twips =
        // pixels * 1440 / dpi, so 60 px at 96 dpi is 900 twips. The check compares to 2 decimal
        // places.
        Assert.Equal(twips, ax.TextWidth("Eye Dropper") * 1440f / dpi, 2);
        float small = ax.TextWidth("Eye");
        ax.CtlFont = new Font(ax.CtlFont.Name, ax.CtlFont.Size * 2);
        Assert.True(ax.TextWidth("Eye") > small);
    }

    private static Color[] Header(EyeDropper control)
    {
        using (var bitmap = new Bitmap(control.Width, control.Height))
        {
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            // These are the top-left and bottom-left pixels of the rendered control.
            return new[] { bitmap.GetPixel(0, 0), bitmap.GetPixel(0, bitmap.Height - 1) };
        }
    }

    [Fact]
    public void CustomColoursReachTheControlThroughInitialiseAndGetGradientColors()
    {
        var control = Hosted();
        // Both colours are in OLE order. The same zero variable fills every remaining ref slot.
        uint red = 0x0000FF, blue = 0xFF0000, other = 0;
        Assert.Equal(true, ax.SetCustomProperties(ref red, ref blue, ref other, ref other, ref other, ref other, ref other, ref other, ref other, ref other, ref other));
        ax.CtlBackColor = Color.Gray;
        Assert.Equal(true, ax.Initialise());
        // Initialise alone does not apply the custom colours while UseCustomColors is still false.
        Assert.NotEqual(Color.Red.ToArgb(), Header(control)[0].ToArgb());
        ax.UseCustomColors = true;
        ax.GetGradientColors();
        var header = Header(control);
        Assert.Equal(Color.Red.ToArgb(), header[0].ToArgb());
        // The check is loose because the gradient may not reach pure blue at the last row.
        Assert.True(header[1].B > 200 && header[1].R < 50);
    }

    [Fact]
    public void ShowAboutBoxOpensTheControlsAboutBox()
    {
        Hosted();
        ax.ShowAboutBox();
        // Single fails unless exactly one About form is open.
        var about = Application.OpenForms.Cast<Form>().Single(f => f.Text == "About EyeDropper");
        about.Close();
    }

    [Fact]
    public void EachEventArrivesWithTheControlsValues()
    {
        var control = Hosted();
        var seen = new List<string>();
        // The handler appends "True" only when the sender is the host and the args are
        // EventArgs.Empty.
        EventHandler plain(string name) => (sender, e) => seen.Add(name + (sender == ax && e == EventArgs.Empty));
        ax.MenuItemHover += (sender, e) => seen.Add("MenuItemHover " + e.caption + " " + e.isAddRemoveItems);
        ax.MenuDestroyed += plain("MenuDestroyed");
        ax.MenuShown += plain("MenuShown");
        ax.EndSizing += plain("EndSizing");
        ax.BeginSizing += plain("BeginSizing");
        ax.HoverItemLeave += plain("HoverItemLeave");
        ax.ItemHiddenFromMenu += (sender, e) => seen.Add("ItemHiddenFromMenu " + e.edItem);
        ax.ItemVisibleFromMenu += (sender, e) => seen.Add("ItemVisibleFromMenu " + e.edItem);
        ax.HoverItem += (sender, e) => seen.Add("HoverItem " + e.edItem);
        ax.ItemRemoved += (sender, e) => seen.Add("ItemRemoved " + e.edItem);
        ax.ItemAdded += (sender, e) => seen.Add("ItemAdded " + e.edItem + (sender == ax));
        ax.ItemSelected += (sender, e) => seen.Add("ItemSelected " + e.edItem);
        ax.ItemHidden += (sender, e) => seen.Add("ItemHidden " + e.edItem);
        ax.ItemRightClick += (sender, e) => seen.Add("ItemRightClick " + e.edItem);
        var items = (EyeDropperItemCollection)ax.EyeDropperItems;
        var item = items.Add("Brush");
        control.Select(item);
        control.RaiseEvent("MenuItemHover", "Add or Remove Items", true);
        foreach (var name in new[] { "MenuDestroyed", "MenuShown", "EndSizing", "BeginSizing", "HoverItemLeave" })
            control.RaiseEvent(name);
        foreach (var name in new[] { "ItemHiddenFromMenu", "ItemVisibleFromMenu", "HoverItem", "ItemHidden", "ItemRightClick" })
            control.RaiseEvent(name, item);
        items.Remove(item);
        // Add raises ItemAdded and Select raises ItemSelected before the raised events, and
        // ItemRemoved comes last from Remove.
        Assert.Equal(new[] { "ItemAdded BrushTrue", "ItemSelected Brush", "MenuItemHover Add or Remove Items True",
            "MenuDestroyedTrue", "MenuShownTrue", "EndSizingTrue", "BeginSizingTrue", "HoverItemLeaveTrue",
            "ItemHiddenFromMenu Brush", "ItemVisibleFromMenu Brush", "HoverItem Brush", "ItemHidden Brush",
            "ItemRightClick Brush", "ItemRemoved Brush" }, seen);
    }
}
