using System.Windows.Forms;
using AxEyeDropperTab;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AxEyeDropperTests
{
    [Fact]
    public void MembersThrowBeforeTheControlExists()
    {
        using (var ax = new AxEyeDropper())
        {
            var get = Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => ax.ScaleMode);
            var set = Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => ax.CtlBackColor = System.Drawing.Color.Red);
            var call = Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => ax.TextWidth("x"));
            Assert.Equal("PropertyGet:ScaleMode", get.ToString());
            Assert.Equal("PropertySet:CtlBackColor", set.ToString());
            Assert.Equal("Invoke:TextWidth", call.ToString());
        }
    }
}
