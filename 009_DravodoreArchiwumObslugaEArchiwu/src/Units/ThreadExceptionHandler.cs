/*
 * Static handlers for unhandled exceptions on the UI thread and in the application domain; both
 * pass the exception to ObsluzWyjatek. If that handling itself throws, a fixed fatal-error box is
 * shown, and Application.Exit runs in a finally block so the exit still happens even if showing
 * the box fails.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Threading;

using Dravodor.Tools;

#endregion

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units {
    internal class ThreadExceptionHandler {
        #region Private/protected methods

        /// <summary>
        /// Builds one text from the message, the exception type and the stack trace. It shows this
        /// with an OK button and a stop icon and returns the button pressed.
        /// </summary>
        private DialogResult ShowThreadExceptionDialog(Exception ex) {
            string errorMsg = "Nieobsłużony wyjątek:\n\n";
            errorMsg = errorMsg + ex.Message + "\n\n";
            errorMsg = errorMsg + ex.GetType() + "\n\nStack Trace:\n" + ex.StackTrace;
            return MessageBox.Show(errorMsg, "Błąd aplikacji",
                MessageBoxButtons.OK,
                MessageBoxIcon.Stop);
        }

        #endregion

        #region Public methods

        public static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) {
            try {
                // Any exception thrown while handling falls to the catch below and ends the
                // application.
                e.Exception.ObsluzWyjatek();
            }
            catch {
                // Exit the application
                try {
                    MessageBox.Show("Fatal Error", "Fatal Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                }
                finally {
                    Application.Exit();
                }
            }
        }

        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
            // A thrown object that is not an Exception is ignored by this handler.
            if (e.ExceptionObject is Exception) {
                try {
                    ((Exception)e.ExceptionObject).ObsluzWyjatek();
                }
                catch {
                    // Exit the application
                    try {
                        MessageBox.Show("Fatal Error", "Fatal Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                    }
                    finally {
                        Application.Exit();
                    }
                }
            }
        }

        #endregion
    }
}
