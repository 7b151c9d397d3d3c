using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Tests.KVKKForms
{
    /// <summary>
    /// Runs a test's windows on a thread of their own and answers every window that opens modally:
    /// a window with a handler gets it, any other (a message box) has its text recorded and is
    /// answered Yes/OK. A timer on the UI thread looks for them, so no modal window can hang a test.
    /// </summary>
    internal sealed class Ui
    {
        private readonly Dictionary<Type, Action<Form>> _handlers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private Exception _error;

        public List<string> Messages { get; } = new List<string>();

        public void On<T>(Action<T> handler) where T : Form => _handlers[typeof(T)] = form => handler((T)form);

        public static Ui Run(Action<Ui> body)
        {
            var ui = new Ui();
            var thread = new Thread(() =>
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (sender, e) => ui.Answer();
                    timer.Start();
                    try
                    {
                        body(ui);
                    }
                    catch (Exception exception)
                    {
                        ui._error = ui._error ?? exception;
                    }
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
            {
                throw new TimeoutException("The windows did not finish: " + string.Join(" | ", ui.Messages));
            }
            if (ui._error != null)
            {
                ExceptionDispatchInfo.Capture(ui._error).Throw();
            }
            return ui;
        }

        private void Answer()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(form => form.Visible && _seen.Add(form)).ToList())
            {
                if (_handlers.TryGetValue(form.GetType(), out var handler))
                {
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            handler(form);
                        }
                        catch (Exception exception)
                        {
                            _error = _error ?? exception;
                            form.Close();
                        }
                    }));
                }
                else if (form.Modal)
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                    Messages.Add((string)text ?? form.Text);
                    form.DialogResult = DialogResult.Yes;
                }
            }
        }

        /// <summary>The designer's field of that name on the form or control (or its base form).</summary>
        public static T Get<T>(object owner, string name)
        {
            var type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string button) => Get<Button>(owner, button).PerformClick();

        /// <summary>A user's click on a grid cell (the grid's inner DataGridView gets it).</summary>
        public static void ClickCell(RadGridView grid, GridViewRowInfo row, string column)
        {
            var inner = grid.Controls.OfType<DataGridView>().Single();
            inner.Refresh();
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(inner, new object[] { new DataGridViewCellEventArgs(inner.Columns[column].Index, grid.Rows.IndexOf(row)) });
        }

        /// <summary>A user's click on a grid column's header.</summary>
        public static void ClickHeader(RadGridView grid, string column)
        {
            var inner = grid.Controls.OfType<DataGridView>().Single();
            inner.Refresh();
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(inner, new object[] { new DataGridViewCellMouseEventArgs(inner.Columns[column].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }
    }
}
