/*
 * A WinForms user control that hosts a CtrlZedGraph chart and is the panel CChildItemFollowDraw
 * creates. InitContext stores the toolkit, then asks the controller for the info of the toolkit's
 * device and reports whether that call succeeded. The constructor runs the designer setup, which
 * also hooks SizeChanged so every resize calls ShowItems.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GC.CS.Plugin;
using System.Collections.Generic;

using GM.AutoFrame.Scope;


namespace GC.CS.ExtTools
{
    /// <summary>
    /// 绘制界面
    /// </summary>
    public class ChildCtrlFollowDraw : GC.CS.Plugin.ChildCtrlParent
    {
        private GM.AutoFrame.Scope.CtrlZedGraph ctrlZedGraph1;
        private List<GC.CS.Motion.CMotionItf.TIOUnit> m_listIOItems = new List<GC.CS.Motion.CMotionItf.TIOUnit>();

        #region IChildCtrl的成员

        public override int ViewUpdate(int count)        
        {
            if (count % 10 == 0)
            {

            }

            return 0;
        }            

        public override int InitContext(CToolkit toolkit)
        {
            m_toolkit = toolkit;

            // objInfo is only a local here, so the fetched details are dropped and only the call's
            // status is used.
            GC.CS.Motion.CMotionItf.TDevInfo objInfo = new GC.CS.Motion.CMotionItf.TDevInfo();
            //利用设备号获取设备信息，如是否在线，板卡数，轴数，DI数等。
            if (m_toolkit.ctrl.MC_DevGetInfo(m_toolkit.DevIndex, ref objInfo) != 0)
            {
                // Any nonzero status from MC_DevGetInfo becomes 1, so callers cannot tell the
                // controller's error codes apart.
                return (1);
            }

            return 0;
        }

        #endregion

        #region 构造函数

        public ChildCtrlFollowDraw()
        {
            // This must run first: it creates ctrlZedGraph1, adds it to Controls and subscribes
            // the SizeChanged handler.
            InitializeComponent();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 将该类所有的IO监控实例显示出来
        /// </summary>
        public void ShowItems()
        {
            int w = 10;
            int h = 10;
        }

        #endregion

        #region 重写事件

        private void ChildCtrlFollowDraw_SizeChanged(object sender, System.EventArgs e)
        {
            ShowItems();
        }

        #endregion

        #region 析构函数
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, not from a finalizer,
            // and base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlZedGraph1 = new GM.AutoFrame.Scope.CtrlZedGraph();
            this.SuspendLayout();
            // 
            // ctrlZedGraph1
            // 
            this.ctrlZedGraph1.Location = new System.Drawing.Point(33, 14);
            this.ctrlZedGraph1.Name = "ctrlZedGraph1";
            this.ctrlZedGraph1.OnlyShowCommonMenu = false;
            this.ctrlZedGraph1.PanButtons2 = System.Windows.Forms.MouseButtons.Right;
            this.ctrlZedGraph1.ScrollGrace = 0;
            this.ctrlZedGraph1.ScrollMaxX = 0;
            this.ctrlZedGraph1.ScrollMaxY = 0;
            this.ctrlZedGraph1.ScrollMaxY2 = 0;
            this.ctrlZedGraph1.ScrollMinX = 0;
            this.ctrlZedGraph1.ScrollMinY = 0;
            this.ctrlZedGraph1.ScrollMinY2 = 0;
            this.ctrlZedGraph1.Size = new System.Drawing.Size(302, 246);
            this.ctrlZedGraph1.TabIndex = 1;
            // 
            // ChildCtrlFollowDraw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrlZedGraph1);
            this.Name = "ChildCtrlFollowDraw";
            this.Size = new System.Drawing.Size(383, 322);
            this.SizeChanged += new System.EventHandler(this.ChildCtrlFollowDraw_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
