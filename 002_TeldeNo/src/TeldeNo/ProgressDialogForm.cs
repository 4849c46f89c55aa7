using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace TeldeNo
{
    /// <summary>A small WinForms dialog that shows a text and a progress bar while a job runs.</summary>
    public class ProgressDialogForm : Form
    {
        private readonly ProgressBar progressBar;

        private ProgressDialogForm(string title, string text, ProgressBarStyle style)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new System.Drawing.Size(360, 80);
            progressBar = new ProgressBar { Style = style, Left = 12, Top = 44, Width = 336, Height = 20 };
            Controls.Add(new Label { Text = text, Left = 12, Top = 12, Width = 336 });
            Controls.Add(progressBar);
        }

        /// <summary>
        /// Runs the job on the calling thread (the host's API may only be called from it). With
        /// showDialog the job starts once the dialog is shown and the dialog closes when it ends.
        /// An exception out of the job is thrown on.
        /// </summary>
        public static void ExecuteAsync(Action job, string title, string text, bool showDialog, ProgressBarStyle style)
        {
            if (!showDialog)
            {
                job();
                return;
            }
            ExceptionDispatchInfo error = null;
            using (var form = new ProgressDialogForm(title, text, style))
            {
                form.Shown += (s, e) =>
                {
                    form.Refresh();
                    try { job(); }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                    form.progressBar.Value = form.progressBar.Maximum;
                    form.Close();
                };
                form.ShowDialog();
            }
            error?.Throw();
        }
    }
}
