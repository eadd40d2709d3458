/*
 * Checks that calling OnLink on an AxLANRELIXEventMulticaster built over an AxLANRELIX raises that
 * wrapper's OnLink event. It also checks that the event object carries the passed id, both
 * channels, the second unique id and the first caller id.
 */
using AxDralaTro;
using Xunit;

namespace smartagent.Tests
{
    public class InteropTests
    {
        [Fact]
        public void MulticasterEventReachesTheWrappersHandlerWithItsValues()
        {
            Ui.Run(() =>
            {
                AxLANRELIX ax = new AxLANRELIX();
                _DMVBCTIEvents_OnLinkEvent seen = null;
                ax.OnLink += (s, e) => seen = e;
                new AxLANRELIXEventMulticaster(ax).OnLink(7, "SIP/8001-1", "SIP/8002-2", "u1", "u2", "8001", "8002");
                Assert.NotNull(seen);
                Assert.Equal(7, seen.id);
                Assert.Equal("SIP/8001-1", seen.Channel1);
                Assert.Equal("SIP/8002-2", seen.Channel2);
                Assert.Equal("u2", seen.Uniqueid2);
                Assert.Equal("8001", seen.CallerID1);
            });
        }
    }
}
