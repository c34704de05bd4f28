/*
 * Tests the plug-in's one exported entry and its panel by running them through the same call
 * sequence the host uses. Entry and StartedPanel build that chain again in each fact, so every
 * test starts from a fresh item and panel. The shared toolkit points at a motion card that answers
 * only for device index 0, so a test can change DevIndex to see the panel's InitContext fail.
 */
using System.Drawing;
using System.Linq;
using GC.CS.ExtTools;
using GC.CS.Motion;
using GC.CS.Plugin;
using GM.AutoFrame.Scope;
using Xunit;

namespace GC.CS.ExtWatchDog.Tests
{
    /// <summary>
    /// Joins the plug-in as the host does: ExportChildItem, the item's InitContext, CreateItem, the
    /// panel's InitContext.
    /// </summary>
    public class ExtWatchDogTests
    {
        /// <summary>
        /// DevIndex stays 0, the only index for which MC_DevGetInfo returns 0. xUnit builds a new
        /// test class instance per fact, so a change made in one fact does not reach the others.
        /// </summary>
        private readonly CToolkit m_toolkit = new CToolkit { ctrl = new CMotionItf() };

        private CDemoChildItem Entry()
        {
            CDemoChildItem[] items;
            new CExtWatchDog().ExportChildItem(out items);
            // The item gets its toolkit before CreateItem, as in the host; a nonzero result fails
            // here instead of in a later step.
            Assert.Equal(0, items[0].InitContext(m_toolkit));
            return items[0];
        }

        private ChildCtrlParent StartedPanel()
        {
            ChildCtrlParent panel = Entry().CreateItem(0);
            Assert.Equal(0, panel.InitContext(m_toolkit));
            return panel;
        }

        [Fact]
        public void ExportGivesTheOneEntry()
        {
            CDemoChildItem[] items;
            Assert.Equal(0, new CExtWatchDog().ExportChildItem(out items));
            Assert.IsType<CChildItemFollowDraw>(Assert.Single(items));
        }

        [Fact]
        public void EntrySetsItsMenuData()
        {
            CDemoChildItem item = Entry();
            Assert.Equal("加密狗操作", item.menuText);
            Assert.Equal("{23705296-7bb0-45d5-9740-cbfd66cc4a5b}", item.guid);
            Assert.Equal(CDemoChildItem.EItemClass.EIC_Tool, item.cls);
            Assert.True(item.noNeedDevice);
        }

        [Fact]
        public void CreateItemGivesANewTitledPanelWithTheChart()
        {
            CDemoChildItem item = Entry();
            ChildCtrlParent panel = item.CreateItem(3);
            Assert.IsType<ChildCtrlFollowDraw>(panel);
            // Each call must give a separate panel, even for the same index 3.
            Assert.NotSame(panel, item.CreateItem(3));
            Assert.Equal(item.menuText, panel.Text);
            Assert.Equal(3, panel.ItemIndex);
            Assert.Single(panel.Controls.OfType<CtrlZedGraph>());
        }

        [Fact]
        public void PanelStartsOnlyOnADeviceThatAnswers()
        {
            StartedPanel();
            // No card answers at index 1, so MC_DevGetInfo returns 1, and the panel's InitContext
            // must pass that 1 back.
            m_toolkit.DevIndex = 1;
            Assert.Equal(1, Entry().CreateItem(0).InitContext(m_toolkit));
        }

        [Fact]
        public void ViewUpdateReturnsZero()
        {
            Assert.Equal(0, StartedPanel().ViewUpdate(10));
        }

        [Fact]
        public void ResizeThenDisposeReleasesTheChart()
        {
            ChildCtrlParent panel = StartedPanel();
            CtrlZedGraph chart = panel.Controls.OfType<CtrlZedGraph>().Single();
            // The resize must not throw on a started panel, and disposing the panel must also
            // dispose its child chart.
            panel.Size = new Size(600, 400);
            Assert.Equal(new Size(600, 400), panel.Size);
            panel.Dispose();
            Assert.True(chart.IsDisposed);
        }
    }
}
