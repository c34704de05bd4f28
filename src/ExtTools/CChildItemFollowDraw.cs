/*
 * Defines a plugin menu item. InitContext stores the toolkit and fills in the item's identity,
 * menu texts, class and layout settings. CreateItem then builds a ChildCtrlFollowDraw panel,
 * labelled with menuText and tagged with the index the caller passes.
 */
using System;
using GC.CS.Plugin;

namespace GC.CS.ExtTools
{
    /// <summary>
    /// 子菜单类
    /// </summary>
    public class CChildItemFollowDraw : CDemoChildItem
    {
        #region 变量

        private int m_diNum = 0;
        #endregion

        #region CDemoChildItem的成员

        /// <summary>
        /// 创建绘制界面
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public override ChildCtrlParent CreateItem(int index)
        {
            ChildCtrlFollowDraw childCtrl = new ChildCtrlFollowDraw();
            // The caption is read from menuText when CreateItem runs, so it shows the text that
            // InitContext sets only if InitContext has already run.
            childCtrl.Text = this.menuText;
            childCtrl.ItemIndex = index;
            return childCtrl;
        }
        #endregion

        #region IChildItem的成员

        public override int InitContext(CToolkit toolkit)
        {
            // The toolkit is stored before the fields below, so it is in place even though this
            // method never fails.
            m_toolkit = toolkit;

            m_diNum = 0;
            this.guid = "{23705296-7bb0-45d5-9740-cbfd66cc4a5b}";
            this.name = "加密狗操作";
            this.menuText = "加密狗操作";
            this.menuWindowText = "加密狗操作";
            this.desc = "加密狗操作";

            this.cls = CDemoChildItem.EItemClass.EIC_Tool;
            this.level = 1;
            this.index = 1;
            this.subItemNum = 1;
            this.showToolbar = false;
            this.noNeedDevice = true;

            // Always returns 0, so callers never see this setup fail.
            return 0;
        }

        #endregion

        #region 构造函数
        public CChildItemFollowDraw()
        {
        }
        #endregion
    }
}
