using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GarteLin.Minenor.Common;
using GarteLin.Minenor.Common.Controls.FpSpread;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GenuineSetupTools.Tests
{
    /// <summary>The stand-in servers (stubs/SetupSvcStub), started once in this process.</summary>
    public static class StandIn
    {
        /// <summary>
        /// One store serves the whole process, and tests share its tables. Rows one test adds stay
        /// for the next, which is why parallel runs are disabled.
        /// </summary>
        private static SetupSvcStub.Store s_Store;

        public static SetupSvcStub.Store Start()
        {
            if (s_Store == null) s_Store = SetupSvcStub.Program.Start();
            return s_Store;
        }

        public static System.Data.DataTable Table(string database, string table)
        {
            // DataTableCollection's string indexer gives null for an unknown table name.
            return Start().Database(database).Tables[table];
        }
    }

    /// <summary>
    /// Drives FrmMain as Program.Main builds it: answers the login dialog and the message boxes
    /// (OK to each, its text kept in Messages), and reaches the form's controls by their field names.
    /// </summary>
    public class ProgramRunner : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public FrmMain Form;
        public Form LoginLeftOpen;
        /// <summary>
        /// A WinForms timer ticks on the UI thread, and only while messages are pumped, either in a
        /// modal loop or in DoEvents.
        /// </summary>
        private readonly Timer m_Timer = new Timer { Interval = 50 };
        private string m_UserID, m_Password;
        private bool m_Offline;

        public ProgramRunner(bool offline = true, string userID = "engineer", string password = "")
        {
            m_Offline = offline; m_UserID = userID; m_Password = password;
            m_Timer.Tick += Answer;
            // The timer starts before FrmMain is built, because the login dialog is shown modally
            // while the form is constructed.
            m_Timer.Start();
            Form = new FrmMain();
            // After a refused or cancelled login the form is already disposed and must not be
            // shown.
            if (!Form.IsDisposed) { Form.Show(); Application.DoEvents(); }
        }

        private void Answer(object sender, EventArgs e)
        {
            // OpenForms is copied first, because closing a form inside the loop would change the
            // collection.
            foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
            {
                if (f.GetType().Name == "FrmLogin" && m_UserID != null)
                {
                    f.Controls["txtUserID"].Text = m_UserID;
                    f.Controls["txtPassword"].Text = m_Password;
                    ((CheckBox)f.Controls["chkOffline"]).Checked = m_Offline;
                    m_UserID = null;   // answer once; a refused login leaves the dialog open
                    Button ok = (Button)f.Controls["btnOK"];
                    f.BeginInvoke((Action)ok.PerformClick);   // after this tick, so the timer answers its messages
                }
                else if (f.GetType().Name == "FrmLogin" && Messages.Count > 0)
                {
                    // The login is still open after it was answered and a message was shown, so it
                    // was refused. It is kept for the test and cancelled.
                    LoginLeftOpen = f;
                    f.DialogResult = DialogResult.Cancel;
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    // The box's text is read from its private field msgbox_text.
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.OK;
                }
            }
        }

        public T Get<T>(string name)
        {
            // Only non-public instance fields are found. A wrong name makes GetField return null
            // and then throw here.
            return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public AKSpreadFarPoint Sheet(string name) { return Get<AKSpreadFarPoint>(name); }

        public void SetText(string name, string text) { Get<Control>(name).Text = text; }

        /// <summary>Selects the tab the button stands on, then clicks it.</summary>
        public void Click(int tab, string button)
        {
            // The tab is selected first, and DoEvents lets its change handlers run before the
            // click.
            Get<TabControl>("tabMain").SelectedIndex = tab;
            Application.DoEvents();
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types a value into a sheet cell as a user does (the sheet's own edit events run).</summary>
        public static void UserEdit(AKSpreadFarPoint sheet, int row, string field, string value)
        {
            DataGridView grid = (DataGridView)sheet.Controls[0];
            // Setting Value raises the grid's own change events, so working tags update as they do
            // on a real edit.
            grid.Rows[row].Cells[field].Value = value;
        }

        public static void UserSelect(AKSpreadFarPoint sheet, params int[] rows)
        {
            DataGridView grid = (DataGridView)sheet.Controls[0];
            grid.ClearSelection();
            foreach (int row in rows) grid.Rows[row].Selected = true;
        }

        /// <summary>Clicks a sheet cell as a user does.</summary>
        public static void UserClick(AKSpreadFarPoint sheet, int row, int col)
        {
            DataGridView grid = (DataGridView)sheet.Controls[0];
            // Reflection calls OnCellClick because DataGridView raises CellClick only from a real
            // mouse click.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
        }

        /// <summary>
        /// Types the site's two connections (stand-in SQL Server) into tab 1's grid and opens tab 2,
        /// which picks the operation and business connections.
        /// </summary>
        public void Connect()
        {
            StandIn.Start();
            var setting = Sheet("SSSetting");
            // These fill rows 0 and 1 of the setting grid, operation first and business second.
            string[][] rows = { new[] { "SITE_OPER", "site_oper" }, new[] { "SITE", "site_bis" } };
            for (int i = 0; i < rows.Length; i++)
            {
                UserEdit(setting, i, "Alias", rows[i][0]);
                UserEdit(setting, i, "Server", "127.0.0.1");
                UserEdit(setting, i, "DB", rows[i][1]);
                UserEdit(setting, i, "ID", "sa");
                UserEdit(setting, i, "PW", "pw");
            }
            // Opening tab 2 makes it read these rows and pick the two connections.
            Get<TabControl>("tabMain").SelectedIndex = 1;
            Application.DoEvents();
        }

        public void Dispose()
        {
            m_Timer.Stop();
            // After a refused login the form is already disposed.
            if (!Form.IsDisposed) Form.Dispose();
        }
    }
}
