/*
 * Helpers for driving WinForms in tests. MessageBoxAnswerer polls every 50 ms on a WinForms timer
 * for visible message-box forms, records their string fields and clicks the button matching
 * Answer. FormHelper.Find looks up a control by name at any depth. The timer only ticks while the
 * UI thread pumps messages, as in a modal loop or DoEvents, so the answerer is created before the
 * code that shows a box and disposed after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.VALVIREN
{
    /// <summary>
    /// フォームのテスト用: メッセージ ボックスに自動で答え、その文を記録する。コントロールを名前で探す
    /// </summary>
    public sealed class MessageBoxAnswerer : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };
        public DialogResult Answer = DialogResult.OK;

        public MessageBoxAnswerer()
        {
            timer.Tick += delegate
            {
                // OpenForms is copied to an array first because clicking a button closes the form
                // and changes the collection during enumeration.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.GetType().Name.Contains("MessageBox") && form.Visible)
                    {
                        // Mono の MessageBoxForm は本文を文字列のフィールドに持つ
                        Messages.Add(string.Join(" ", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form))));
                        // Mono の「No」ボタンの DialogResult は Cancel なので、文字でも探す
                        Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == Answer || b.Text == Answer.ToString())
                            ?? form.Controls.OfType<Button>().First();
                        button.PerformClick();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    public static class FormHelper
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; First throws if no control has the name, and the cast
            // throws if it has another type.
            return (T)parent.Controls.Find(name, true).First();
        }
    }
}
