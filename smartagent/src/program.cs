/*
 * Allows only one running copy: it counts processes sharing this process's name and shows a stop
 * message if another exists. Otherwise it creates the main form, hands it to utils.setMainForm and
 * runs it, showing any escaping exception in a message box.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace smartagent
{
    static class Program
    {
        /// <summary>
        ///逻辑主体
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The count includes this process itself, so a lone copy gives 1, while a second
            // launched copy sees 2 and quits.
            int runningProcess = 0;

            // 获取运行中的进程，放入进程数组
            Process[] processes = Process.GetProcesses();

            // 遍历所有进程
            foreach (Process temp in processes)
            {
                // 根据进程名称过滤
                try
                {
                    if (temp.ProcessName ==
                        Process.GetCurrentProcess().ProcessName)
                    {
                        // 同个进程运行中的数量
                        runningProcess++;
                    }
                }
                catch (InvalidOperationException)
                {
                    // The process exited while the list was read: it no longer counts.
                }
            }
            if (runningProcess > 1)     //因为自己本身的进程也算上了
            {
                MessageBox.Show(Process.GetCurrentProcess().ProcessName +
                    "程序已经在运行！", "退出程序",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            try
            {
                // SetCompatibleTextRenderingDefault throws once any window has been created, so
                // both calls must come before the form is built.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Form_main mainForm=new Form_main();
                utils.setMainForm(mainForm);
                // Run blocks here until the main form closes.
                Application.Run((mainForm));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message+"("+ex.Source+ex.StackTrace+")", "错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
             
        }
    }
}
