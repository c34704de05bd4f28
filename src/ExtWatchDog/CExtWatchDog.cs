/*
 * Plugin entry point that hands the host an array holding one new CChildItemFollowDraw and reports
 * 0.
 */
using System;
using GC.CS.Plugin;
using GC.CS.ExtTools;

namespace GC.CS.ExtWatchDog
{
    public class CExtWatchDog : IExportChildItems
    {
        #region IExportChildItems的成员

        public int ExportChildItem(out GC.CS.Plugin.CDemoChildItem[] childItems)
        {
            childItems = null;
            // The array is sized for exactly one item, so exporting more items means enlarging it.
            childItems = new CDemoChildItem[1];
            childItems[0] = new CChildItemFollowDraw();

            return 0;
        }

        #endregion
    }
}
