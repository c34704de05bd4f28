// Stand-in for the host program's plug-in API (GC.CS.Plugin): only the members that the plug-in uses.
using System.Windows.Forms;
using GC.CS.Motion;

namespace GC.CS.Plugin
{
    /// <summary>
    /// What the host hands each item and panel: the motion card and the device index to use.
    /// </summary>
    public class CToolkit
    {
        public CMotionItf ctrl;
        public int DevIndex;
    }

    /// <summary>
    /// A plug-in class that the host creates to get its child items.
    /// </summary>
    public interface IExportChildItems
    {
        int ExportChildItem(out CDemoChildItem[] childItems);
    }

    /// <summary>
    /// A child item: its menu data and the factory of its panels.
    /// </summary>
    public abstract class CDemoChildItem
    {
        public enum EItemClass
        {
            EIC_Tool
        }

        public CToolkit m_toolkit;
        public string guid;
        public string name;
        public string menuText;
        public string menuWindowText;
        public string desc;
        public EItemClass cls;
        public int level;
        public int index;
        public int subItemNum;
        public bool showToolbar;
        public bool noNeedDevice;

        public abstract ChildCtrlParent CreateItem(int index);

        public abstract int InitContext(CToolkit toolkit);
    }

    /// <summary>
    /// The base of a child item's panel.
    /// </summary>
    public class ChildCtrlParent : UserControl
    {
        protected CToolkit m_toolkit;

        public int ItemIndex { get; set; }

        public virtual int ViewUpdate(int count)
        {
            return 0;
        }

        public virtual int InitContext(CToolkit toolkit)
        {
            m_toolkit = toolkit;
            return 0;
        }
    }
}
