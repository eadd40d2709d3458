using Xunit;

namespace smartagent.Tests
{
    public class Dialogs2Tests
    {
        // DeviceState names the ExtensionStatus numbers the CTI server reports: sma_getStatus
        // (window.external) must read them as the tiles do, 8 ringing, 9 a call offered while in
        // use, -2 / -1 removed or not found.
        [Fact]
        public void SmaGetStatusReadsExtensionStatusNumbers()
        {
            using (new Env())
            {
                Ui.Run(() =>
                {
                    Form_main main = Ui.Track(new Form_main());
                    utils.callinfo.devicestate = 8;
                    Assert.Equal("ring", main.sma_getStatus());
                    utils.callinfo.devicestate = 9;
                    Assert.Equal("used", main.sma_getStatus());
                    utils.callinfo.devicestate = -2;
                    Assert.Equal("failed", main.sma_getStatus());
                });
            }
        }
    }
}
