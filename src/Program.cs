namespace DbSearch
{
    using System;
    using System.Windows.Forms;
    using DbSearch.Database;

    /// <summary>
    /// Start of the program.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// True only when the licence server accepts the stored user code.
        /// </summary>
        internal static bool IsAuthorised { get; set; }

        /// <summary>
        /// Sets IsAuthorised from the licence server's answer for the stored user code.
        /// </summary>
        internal static void CheckUserCode()
        {
            IsAuthorised = LicenceServer.IsAccepted(DbManager.GetUserCode());
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CheckUserCode();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
