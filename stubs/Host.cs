// Stand-in for the host program: loads ExtWatchDog.dll from its own folder, lists the exported items
// in a menu and opens their panels. Usage: Host.exe [device index], 0 when none is given.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GC.CS.Motion;
using GC.CS.Plugin;

namespace GC.CS.Host
{
    static class Program
    {
        private static int m_nextIndex = 0;

        [STAThread]
        static void Main(string[] args)
        {
            CToolkit toolkit = new CToolkit();
            toolkit.ctrl = new CMotionItf();
            toolkit.DevIndex = args.Length > 0 ? int.Parse(args[0]) : 0;

            Form mainWindow = new Form();
            mainWindow.Text = "Host";
            MenuStrip menu = new MenuStrip();
            Assembly plugin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExtWatchDog.dll"));
            foreach (Type type in plugin.GetTypes())
            {
                if (type.IsAbstract || !typeof(IExportChildItems).IsAssignableFrom(type))
                {
                    continue;
                }
                CDemoChildItem[] items;
                ((IExportChildItems)Activator.CreateInstance(type)).ExportChildItem(out items);
                foreach (CDemoChildItem item in items)
                {
                    item.InitContext(toolkit);
                    menu.Items.Add(item.menuText, null, delegate { OpenPanel(item, toolkit); });
                }
            }
            mainWindow.Controls.Add(menu);
            mainWindow.MainMenuStrip = menu;
            Application.Run(mainWindow);
        }

        /// <summary>
        /// Creates the item's next panel and shows it in a window of its own, refreshed by a timer.
        /// </summary>
        private static void OpenPanel(CDemoChildItem item, CToolkit toolkit)
        {
            ChildCtrlParent panel = item.CreateItem(m_nextIndex++);
            if (panel.InitContext(toolkit) != 0)
            {
                MessageBox.Show("The panel could not start.", item.menuText);
                panel.Dispose();
                return;
            }

            Form window = new Form();
            window.Text = item.menuWindowText;
            window.ClientSize = panel.Size;
            panel.Dock = DockStyle.Fill;
            window.Controls.Add(panel);
            int count = 0;
            Timer timer = new Timer();
            timer.Tick += delegate { panel.ViewUpdate(count++); };
            window.FormClosed += delegate { timer.Dispose(); panel.Dispose(); };
            timer.Start();
            window.Show();
        }
    }
}
