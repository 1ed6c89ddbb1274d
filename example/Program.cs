// Example: hosts the EyeDropperTab control on a Form, uses each of its jobs and prints what it gets.
using System;
using System.Drawing;
using System.Windows.Forms;
using AxEyeDropperTab;
using EyeDropperTab;

static class Program
{
    /// <summary>
    /// Windows Forms and ActiveX hosting expect the main thread to be in a single-threaded
    /// apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "EyeDropperTab example", ClientSize = new Size(320, 200) };
        // Docking fills the form. The hosted control does not exist yet, because the host creates
        // it in OnHandleCreated when the window handle is made.
        var ax = new AxEyeDropper { Dock = DockStyle.Fill };
        form.Controls.Add(ax);
        try
        {
            // The form has not been shown at this point, so there is no handle and no hosted
            // control. The catch below reports the InvalidActiveXStateException that this read can
            // throw.
            Console.WriteLine("VisibleItems: " + ax.VisibleItems);
        }
        catch (System.Windows.Forms.AxHost.InvalidActiveXStateException e)
        {
            Console.WriteLine("Before the control exists: " + e.GetType().Name + " (" + e + ")");
        }
        // Use waits for Shown so that every call goes to a control that has been created. Shown
        // fires once, so the handlers below are attached only once.
        form.Shown += (sender, e) => Use(ax);
        Application.Run(form);
    }

    static void Use(AxEyeDropper ax)
    {
        // A chained assignment sets all three properties to true.
        ax.DisplayHeader = ax.DisplayMenuChevron = ax.UseHandCursor = true;
        ax.VisibleItems = 3;
        ax.ButtonPressedOffset = 1;
        ax.CtlBackColor = Color.SteelBlue;
        ax.HeaderTextColor = Color.White;
        ax.CtlFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
        ax.CaptionFont = new Font(FontFamily.GenericSerif, 12f, FontStyle.Italic | FontStyle.Underline);
        // ScaleMode is never set here. The control's constructor sets it to 1, which makes the
        // text measurements below come out in twips.
        Console.WriteLine($"DisplayHeader={ax.DisplayHeader} DisplayMenuChevron={ax.DisplayMenuChevron} UseHandCursor={ax.UseHandCursor} VisibleItems={ax.VisibleItems} ButtonPressedOffset={ax.ButtonPressedOffset} ScaleMode={ax.ScaleMode}");
        Console.WriteLine($"CtlBackColor={ax.CtlBackColor} HeaderTextColor={ax.HeaderTextColor}");
        Console.WriteLine($"CtlFont={ax.CtlFont.Name} {ax.CtlFont.SizeInPoints}pt {ax.CtlFont.Style} CaptionFont={ax.CaptionFont.Name} {ax.CaptionFont.SizeInPoints}pt {ax.CaptionFont.Style}");
        // A width in pixels becomes width * 1440 / DPI twips. For example, 40 pixels at 96 DPI
        // gives 40 * 1440 / 96 = 600.
        Console.WriteLine($"TextWidth(\"Eye\")={ax.TextWidth("Eye")} TextWidth(\"Eye Dropper\")={ax.TextWidth("Eye Dropper")} TextHeight(\"Eye Dropper\")={ax.TextHeight("Eye Dropper")} (twips)");
        uint header1 = 0xFFE0C0, header2 = 0x804000, item1 = 0xFFFFFF, item2 = 0xF0F0F0, selected1 = 0x80FFFF, selected2 = 0x00C0FF,
            hover1 = 0xC0FFFF, hover2 = 0x80E0FF, border = 0x404040, down1 = 0x0080FF, down2 = 0x0060C0;
        // The eleven colours are OLE colour values, with red in the low byte. The control stores
        // them in the order they are passed and gives back true.
        Console.WriteLine("SetCustomProperties: " + ax.SetCustomProperties(ref header1, ref header2, ref item1, ref item2, ref selected1, ref selected2, ref hover1, ref hover2, ref border, ref down1, ref down2));
        // UseCustomColors has to be set before GetGradientColors. Only then does the control build
        // its gradient from the custom colours, and the background paints from header1 down to
        // header2.
        ax.UseCustomColors = true;
        ax.GetGradientColors();
        // Initialise recomputes the gradient and repaints.
        Console.WriteLine("Initialise: " + ax.Initialise());
        // The control adds no child controls of its own, so this prints a count of 0.
        Console.WriteLine($"hwnd={ax.hwnd} CtlControls={((Control.ControlCollection)ax.CtlControls).Count} controls");

        ax.MenuItemHover += (sender, e) => Console.WriteLine($"MenuItemHover: caption={e.caption} isAddRemoveItems={e.isAddRemoveItems}");
        ax.MenuDestroyed += (sender, e) => Console.WriteLine("MenuDestroyed");
        ax.MenuShown += (sender, e) => Console.WriteLine("MenuShown");
        ax.EndSizing += (sender, e) => Console.WriteLine("EndSizing");
        ax.BeginSizing += (sender, e) => Console.WriteLine("BeginSizing");
        ax.HoverItemLeave += (sender, e) => Console.WriteLine("HoverItemLeave");
        ax.ItemHiddenFromMenu += (sender, e) => Console.WriteLine("ItemHiddenFromMenu: " + e.edItem);
        ax.ItemVisibleFromMenu += (sender, e) => Console.WriteLine("ItemVisibleFromMenu: " + e.edItem);
        ax.HoverItem += (sender, e) => Console.WriteLine("HoverItem: " + e.edItem);
        ax.ItemRemoved += (sender, e) => Console.WriteLine("ItemRemoved: " + e.edItem);
        ax.ItemAdded += (sender, e) => Console.WriteLine("ItemAdded: " + e.edItem);
        ax.ItemSelected += (sender, e) => Console.WriteLine("ItemSelected: " + e.edItem);
        ax.ItemHidden += (sender, e) => Console.WriteLine("ItemHidden: " + e.edItem);
        ax.ItemRightClick += (sender, e) => Console.WriteLine("ItemRightClick: " + e.edItem);

        // The host's part: what a user does with the control (stubs/EyeDropper.cs).
        var control = (EyeDropper)ax.GetOcx();
        // The cast reaches the collection's Add(string), which the item interface does not offer.
        var items = (EyeDropperItemCollection)ax.EyeDropperItems;
        // Each Add raises ItemAdded, so three ItemAdded lines print.
        var pipette = items.Add("Pipette");
        var palette = items.Add("Palette");
        var swatch = items.Add("Swatch");
        // Select sets SelectedItem and then raises ItemSelected.
        control.Select(palette);
        items.Remove(swatch);
        // RaiseEvent finds the event method by name through reflection. The arguments must match
        // that method's parameters in number and type.
        control.RaiseEvent("HoverItem", pipette);
        control.RaiseEvent("HoverItemLeave");
        control.RaiseEvent("ItemRightClick", pipette);
        control.RaiseEvent("MenuShown");
        control.RaiseEvent("MenuItemHover", "Add or Remove Items", true);
        control.RaiseEvent("ItemHiddenFromMenu", pipette);
        control.RaiseEvent("ItemVisibleFromMenu", pipette);
        control.RaiseEvent("MenuDestroyed");
        control.RaiseEvent("ItemHidden", pipette);
        control.RaiseEvent("BeginSizing");
        control.RaiseEvent("EndSizing");
        // Removing Swatch leaves the selection on Palette, and an item prints as its caption.
        Console.WriteLine("SelectedItem: " + ax.SelectedItem);
        // ShowAboutBox runs only if the wrapper registered an about-box delegate.
        ax.ShowAboutBox();
    }
}
