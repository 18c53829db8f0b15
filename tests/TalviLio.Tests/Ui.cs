using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalviLio.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: the menu, the Return key and each dialog's own
    /// controls. Modal dialogs are answered by a Windows Forms Timer, one step per dialog in order.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private Exception failure;
        public readonly MilaTraFrm Main = new MilaTraFrm();

        public Ui()
        {
            timer.Tick += Tick;
            timer.Start();
            Main.Show();
            Application.DoEvents();
        }

        public DataGridView Grid => Main.Controls.OfType<DataGridView>().Single();

        public int Pending => steps.Count;

        public Ui When(Func<Form, bool> match, Action<Form> act)
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
            return this;
        }

        public Ui When<T>(Action<T> act) where T : Form
        {
            return When(f => f is T, f => act((T)f));
        }

        /// <summary>Mono draws MessageBox.Show as a form of its own; its button is clicked.</summary>
        public Ui WhenMessageBox()
        {
            return When(f => f.GetType().Name == "MessageBoxForm", f => f.Controls.OfType<Button>().First().PerformClick());
        }

        public void Menu(string text)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)Main.MainMenuStrip.Items[0];
            menu.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == text).PerformClick();
            Settle();
        }

        /// <summary>Return as the grid receives it, passed up to MilaTraFrm.ProcessCmdKey.</summary>
        public void PressReturnOnGrid()
        {
            Message message = Message.Create(Grid.Handle, 0x100, (IntPtr)(int)Keys.Return, IntPtr.Zero);
            Grid.PreProcessMessage(ref message);
            Settle();
        }

        private void Settle()
        {
            Application.DoEvents();
            if (failure != null)
                throw failure;
        }

        public Ui AnswerLoanBasics(string money, string rate, string period, string date)
        {
            return When<AboutBox>(box =>
            {
                Fill(box, "textBoxRentMoney", money);
                Fill(box, "textBoxRentRate", rate);
                Fill(box, "textBoxRentPeriod", period);
                Fill(box, "textBoxContractDate", date);
                Click(box, "buttonOk");
            });
        }

        public void EnterLoanBasics(string money, string rate, string period, string date)
        {
            AnswerLoanBasics(money, rate, period, date);
            Menu("대출기초정보입력");
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Fill(Form form, string name, string text)
        {
            Find<TextBox>(form, name).Text = text;
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static string[] Row(DataGridView grid, int row)
        {
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray();
        }

        private void Tick(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (steps.Count == 0 || top == null || !steps.Peek().Key(top))
                return;
            Action<Form> act = steps.Dequeue().Value;
            // The step runs after this tick returns, so a dialog it opens does not hold the timer. A
            // step that fails closes its dialog, and the failure is thrown when the dialog returns.
            top.BeginInvoke(new Action(() =>
            {
                try
                {
                    act(top);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    top.Close();
                }
            }));
        }

        public void Dispose()
        {
            timer.Dispose();
            Main.Dispose();
        }
    }
}
