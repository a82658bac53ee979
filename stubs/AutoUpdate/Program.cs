// Stand-in for AutoUpdate.exe, the separate updater program that the update menu starts. The real
// updater and its server can't be had here: this one only shows that it was started (a window for a
// few seconds), then exits.
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Form form = new Form();
        form.Text = "AutoUpdate";
        form.Controls.Add(new Label { Text = "自动更新程序（替身）已启动，即将退出。", AutoSize = true, Left = 20, Top = 20 });
        Timer timer = new Timer { Interval = 3000 };
        timer.Tick += delegate { form.Close(); };
        timer.Start();
        Application.Run(form);
    }
}
