/*
 * Starts the program through its entry point and checks that the first form it shows is a visible
 * Login.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ZennoRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramShowsLogin()
        {
            string shown = null;
            EventHandler idle = null;
            idle = delegate
            {
                // Unhooks itself so the check runs only on the first idle.
                Application.Idle -= idle;
                Form f = Application.OpenForms[0];
                shown = f.GetType().Name + (f.Visible ? " visible" : "");
                f.Close();
            };
            Application.Idle += idle;
            typeof(Login).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("Login visible", shown);
        }
    }
}
