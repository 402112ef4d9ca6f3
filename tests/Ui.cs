using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nails.Tests {
    /// <summary>
    /// Drives the main window as a person would: types into its boxes, clicks its buttons and answers the dialogs they open.
    /// </summary>
    static class Ui {
        public static MainForm Open() {
            var window = new MainForm();
            window.Show();
            return window;
        }

        public static void Type(Form window, string box, string text) {
            window.Controls[box].Text = text;
        }

        public static string Text(Form window, string box) {
            return window.Controls[box].Text;
        }

        /// <summary>
        /// Clicks a button; each dialog that opens meanwhile is handed once to answer.
        /// </summary>
        public static void Click(Form window, string button, Action<Form> answer) {
            Run(() => ((Button)window.Controls[button]).PerformClick(), window, answer);
        }

        /// <summary>
        /// Runs action; each window other than owner that opens meanwhile is handed once to answer.
        /// </summary>
        public static void Run(Action action, Form owner, Action<Form> answer) {
            var answered = new HashSet<Form>();
            using(var timer = new Timer { Interval = 50 }) {
                timer.Tick += (s, e) => {
                    foreach(Form dialog in Application.OpenForms) {
                        if(dialog != owner && dialog.Visible && answered.Add(dialog)) {
                            answer(dialog);
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// Clicks a button and closes each message box it shows; returns their captions and texts.
        /// </summary>
        public static List<string> Click(Form window, string button) {
            var boxes = new List<string>();
            Click(window, button, box => {
                // Mono's message box draws its text itself and keeps it in this field.
                var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                boxes.Add(box.Text + ": " + text.GetValue(box));
                box.Close();
            });
            return boxes;
        }
    }
}
