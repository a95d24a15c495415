/*
 * Runs the player form as a single instance, guarded by a named system mutex. The first copy runs
 * Form1; a later copy finds a running copy of the same executable and sends each command-line
 * argument to its main window as Base64 text in a WM_COPYDATA message, then exits. Unhandled
 * exceptions go to a report routine loaded from ErrorReporting.dll, with a message box as
 * fallback.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

namespace WMP_増殖_
{
    // コピーするデータ構造体
    internal struct COPYDATASTRUCT
    {
        /// <summary>
        /// Field order and types follow the Win32 COPYDATASTRUCT layout, because SendMessage
        /// receives this struct by reference.
        /// </summary>
        public IntPtr dwData;
        public uint cbData;
        public string lpData;
    }

    static class Program
    {
        /// <summary>
        /// Named, so every process opening the same name shares it, and the first process to
        /// acquire it is the one that runs the form.
        /// </summary>
        static Mutex mutex = new Mutex(false, "increaseWMP");

        //SendMessage関数
        [DllImport("USER32.dll")]
        private static extern IntPtr SendMessage
            (IntPtr hWnd, int msg, IntPtr wp, ref COPYDATASTRUCT cp);
        //FindWindow関数
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(Program_UnhandledException);

            // A zero timeout makes this a non-blocking test that succeeds only when no other
            // process holds the mutex.
            if (mutex.WaitOne(0, false))
            {
                //起動されているアプリケーションが無い場合
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
            else
            {
                //既に起動されている場合
                //同名のプロセスリストを取得
                Process[] ps = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
                if (ps.Length > 0)
                {
                    //メインウインドウ有効なプロセスを取得かつ無名のプロセスを除外
                    Process p = null;
                    // This process has shown no form yet, so its window handle is zero and it is
                    // skipped. The target is the first same-named process with a window and a
                    // non-empty title.
                    foreach (Process process in ps)
                    {
                        if (process.MainWindowHandle != System.IntPtr.Zero && !string.IsNullOrEmpty(process.MainWindowTitle))
                        {
                            p = process;
                            break;
                        }
                    }
                    if (p != null)
                    {
                        // Index 0 is the executable path, so forwarding starts at 1, and with no
                        // further arguments nothing is sent.
                        string[] param = Environment.GetCommandLineArgs();//複数コマンド行引数
                        for (int i = 1; i < param.Length; i++)
                        {
                            //送信データ作成
                            COPYDATASTRUCT cds;
                            cds.dwData = IntPtr.Zero;
                            // Base64 turns any argument into ASCII text, which decodes back to its
                            // Encoding.Default bytes.
                            cds.lpData = Convert.ToBase64String(Encoding.Default.GetBytes(param[i]));
                            // Base64 text has one byte per character, so this is its length plus
                            // one for the terminating null. For example, 3 bytes encode to 4
                            // characters, giving a cbData of 5.
                            cds.cbData = (uint)(cds.lpData.Length + 1);
                            //データ送信
                            SendMessage(p.MainWindowHandle, 0x4A, IntPtr.Zero, ref cds);
                        }
                    }
                }
            }
            // Runs in both branches, after the form closes or the arguments are sent.
            mutex.Close();
        }

        /// <summary>
        /// Calls the static ErrorReport method in ErrorReporting.dll from the application folder
        /// through reflection. A missing DLL, type or method, or an exception thrown by
        /// ErrorReport, falls into the catch, which shows the details and ends this thread's
        /// message loop.
        /// </summary>
        static void Program_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            try
            {
                Assembly assm = Assembly.LoadFile(Path.Combine(Application.StartupPath, "ErrorReporting.dll"));//DLLのロード
                Type t = assm.GetType("ErrorReporting.ErrorReporting");//ロードしたDLLから関数のクラス型を定義
                MethodInfo method = t.GetMethod("ErrorReport");//ロードした関数のメソッドを定義
                method.Invoke(null, new object[] { ex });
            }
            catch
            {
                MessageBox.Show("キャッチされない例外\r\n" + ex.GetType().FullName + "\r\nが発生しました" +
                    "\r\n―――――――――――――\r\n【Message】\r\n" + ex.Message +
                    "\r\n【Source】\r\n" + ex.Source +
                    "\r\n【TargetSite】\r\n" + ex.TargetSite +
                    "\r\n【InnerException】\r\n" + ex.InnerException +
                    "\r\n【StackTrace】\r\n" + ex.StackTrace +
                    "\r\n【Data】\r\n" + ex.Data +
                    "\r\n【HelpLink】\r\n" + ex.HelpLink,
                    "キャッチされない例外が発生しました", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.ExitThread();
            }
        }

        /// <summary>
        /// Uses the same report path for exceptions raised on the Windows Forms UI thread, which
        /// reach this handler first.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            try
            {
                Assembly assm = Assembly.LoadFile(Path.Combine(Application.StartupPath, "ErrorReporting.dll"));//DLLのロード
                Type t = assm.GetType("ErrorReporting.ErrorReporting");//ロードしたDLLから関数のクラス型を定義
                MethodInfo method = t.GetMethod("ErrorReport");//ロードした関数のメソッドを定義
                method.Invoke(null, new object[] { ex });
            }
            catch
            {
                MessageBox.Show("キャッチされない例外\r\n" + ex.GetType().FullName + "\r\nが発生しました" +
                    "\r\n―――――――――――――\r\n【Message】\r\n" + ex.Message +
                    "\r\n【Source】\r\n" + ex.Source +
                    "\r\n【TargetSite】\r\n" + ex.TargetSite +
                    "\r\n【InnerException】\r\n" + ex.InnerException +
                    "\r\n【StackTrace】\r\n" + ex.StackTrace +
                    "\r\n【Data】\r\n" + ex.Data +
                    "\r\n【HelpLink】\r\n" + ex.HelpLink,
                    "キャッチされない例外が発生しました", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.ExitThread();
            }
        }
    }
}
