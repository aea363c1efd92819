/*
 * On startup, creates the usage record if none exists yet, then shows one message box: either
 * registered, or unregistered with the days of use that utils reports.
 */
using System;
using System.Windows.Forms;

namespace WritingApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            utils u = new utils();
            if (u.isfirstuse())
            {
                u.createUsageFile();
            }
            if (u.isAppRegistered())
            {
                MessageBox.Show("This copy of WritingApp is registered.");
            }
            else
            {
                MessageBox.Show("This copy of WritingApp is unregistered. Days used: " + u.getDaysUsage());
            }
        }
    }
}
