/*
 * Starts the Windows Forms app with Form4 and provides a helper that shows an error tooltip beside
 * a control.
 */
using System;
using System.Windows.Forms;

namespace Update_Price
{
    static class Program
    {
        public static ToolTip toolTip1;
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form4());
        }

        public static void Set_Error(Control control, string msg)
        {
            toolTip1.Show(string.Empty, control, 0);
            // For a 200×30 control the tip appears at (120, 20) for five seconds.
            toolTip1.Show(msg, control, control.Width / 2 + 20, control.Height - 10, 5000);
            control.Focus();
        }
    }
}
