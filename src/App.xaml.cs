/*
 * Runs FP_Install.bat from the executable's folder if it exists, waits for it to finish, then ends
 * the process with code 0, so startup never gets past this constructor.
 */
using System;
using System.Windows;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;



namespace PFLauncher
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : System.Windows.Application
    {
        public App()
        {
            // バッチ再実行
            if (File.Exists(System.Windows.Forms.Application.StartupPath + @"\FP_Install.bat"))
            {
                Process pr = new Process();
                // Relative paths inside the batch resolve against the launcher's folder.
                Environment.CurrentDirectory = System.Windows.Forms.Application.StartupPath;
                pr.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + @"\FP_Install.bat";
                pr.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

                pr.Start();
                // The launcher exits only after the batch ends, and reports 0 whatever the batch
                // returned.
                pr.WaitForExit();
            }
            // ランチャー 終了
            Environment.Exit(0);
        }
    }
}
