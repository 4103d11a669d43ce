using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NorviVo.Tests
{
    /// <summary>
    /// Answers the modal dialogs that open while a test drives a window: a message box is recorded
    /// ("caption: text") and gets the button of the next answer (OK when none is left), a job result
    /// is recorded and closed.
    /// </summary>
    internal sealed class DialogAnswers : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly Queue<string> answers;

        public DialogAnswers(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Tick += (sender, e) => AnswerOpenDialogs();
            timer.Start();
        }

        public List<string> Messages { get; } = new List<string>();
        public List<FormJobResult> JobResults { get; } = new List<FormJobResult>();

        private void AnswerOpenDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible).ToList())
            {
                timer.Stop();
                if (form is FormJobResult jobResult)
                {
                    JobResults.Add(jobResult);
                    jobResult.Close();
                }
                else
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(form.Text + ": " + text?.GetValue(form));
                    string answer = answers.Count > 0 ? answers.Dequeue() : "OK";
                    form.Controls.OfType<Button>().First(button => button.Text == answer).PerformClick();
                }
                timer.Start();
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
