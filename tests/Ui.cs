using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BCL.Tests
{
    /// <summary>
    /// Reaches the forms' private members and answers the modal dialogs that they open.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Any).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        /// <summary>Clicks a menu item or button held in a field of the form.</summary>
        public static void Click(object form, string name)
        {
            object item = Get<object>(form, name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        /// <summary>
        /// Once a visible form that fits is open, runs answer on it from a timer tick; the modal
        /// loop of the dialog that the test opens next runs the timer.
        /// </summary>
        public static void Answer(Func<Form, bool> fits, Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            int ticks = 0;
            timer.Tick += delegate
            {
                // Gives up after ten seconds, so that a dialog that never came answers nothing later.
                if (++ticks > 200)
                {
                    timer.Stop();
                    return;
                }
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && fits(f));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(f => f is T, f => answer((T)f));
        }

        /// <summary>Answers the message box with the given caption; returns what it said.</summary>
        public static Func<string> AnswerMessage(string caption, string button)
        {
            string said = null;
            Press(caption, button, f => said = Get<string>(f, "msgbox_text"));
            return () => said;
        }

        /// <summary>Presses a button of the dialog with the given caption, after looking at it.</summary>
        public static void Press(string caption, string button, Action<Form> look = null)
        {
            Answer(f => f.Text == caption, f =>
            {
                if (look != null)
                    look(f);
                All(f).OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        /// <summary>
        /// Answers Mono's open or save file dialog with the given file. The dialog opens in the folder
        /// that it remembers (~/.mono/mwf_config), or in ~/Desktop where that is gone, and where that
        /// is gone too, Open or Save only brings a message box; so it first remembers the file's folder.
        /// </summary>
        public static void AnswerFileDialog(string file)
        {
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetDirectoryName(file) });
            Answer(f => f.GetType().Name == "DialogForm", f =>
            {
                All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                All(f).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        public static Control[] All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }
    }
}
