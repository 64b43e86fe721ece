using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZipSearcher.Tests
{
    /// <summary>
    /// Shows the ZipSearcher form and works it as a user does: its controls are read and set, its
    /// buttons clicked. Message boxes are answered with OK and their texts kept in Messages; a
    /// save dialog is given Answer as its file name, a folder dialog is confirmed as it stands.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly ZipSearcher Form;
        public readonly List<string> Messages = new List<string>();
        public string Answer;
        private readonly System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 50 };
        private bool searched;

        public FormDriver()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form = new ZipSearcher();
            Form.Show();
            Get<System.ComponentModel.BackgroundWorker>("bgWorker").RunWorkerCompleted += (s, e) => searched = true;
            dialogs.Tick += AnswerDialogs;
            dialogs.Start();
            Pump();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(ZipSearcher).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump();
        }

        /// <summary>
        /// Fills the boxes and ticks, clicks Search.. and waits for the search to end.
        /// </summary>
        public void Search(string folder, string text, bool data, bool fileName = false, bool caseSensitive = false)
        {
            Get<TextBox>("txtFolderSearch").Text = folder;
            Get<TextBox>("txtTextSearch").Text = text.Replace("\n", Environment.NewLine);
            Get<CheckBox>("chkData").Checked = data;
            Get<CheckBox>("chkFileName").Checked = fileName;
            Get<CheckBox>("chkCaseSensitive").Checked = caseSensitive;
            searched = false;
            Click("btnSearch");
            Stopwatch watch = Stopwatch.StartNew();
            while (!searched && Get<Label>("pbSearching").Visible)
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "the search did not end");
                Pump();
            }
            Pump();
        }

        /// <summary>
        /// The grid's rows as SNO., keyword and result, without the trailing new-row line.
        /// </summary>
        public List<string[]> Rows()
        {
            DataGridView grid = Get<DataGridView>("dgvResultSet");
            return grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray()).ToList();
        }

        public void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => open != Form).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(dialog));
                    dialog.Close();
                    continue;
                }
                ComboBox fileName = dialog.Controls.OfType<ComboBox>().FirstOrDefault(box => box.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null)
                {
                    fileName.Text = Answer;
                }
                dialog.Controls.OfType<Button>().First(button => button.Text == "Save" || button.Text == "OK").PerformClick();
            }
        }

        public void Dispose()
        {
            dialogs.Stop();
            if (!Form.IsDisposed)
            {
                Form.Close();
            }
            Pump();
        }
    }
}
