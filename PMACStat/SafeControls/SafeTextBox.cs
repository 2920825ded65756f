/*
 * A text box whose Text get and set are marshalled to the UI thread through the parent's Invoke
 * whenever the parent reports InvokeRequired. Append adds text the same way, but it checks and
 * invokes on the text box itself.
 */
using System;
using System.Windows.Forms;

namespace SafeControls
{
    public class SafeTextBox : TextBox
    {
        private delegate void SetText(string text);
        private delegate string GetString();
        private delegate void AppendTextHandler(string text);

        public override string Text
        {
            get
            {
                GetString method = delegate { return base.Text; };

                if (this.Parent != null && Parent.InvokeRequired)
                {
                    string text = String.Empty;

                    // A failed marshalled read is swallowed and returns an empty string.
                    try
                    {
                        text = (string)this.Parent.Invoke(method, null);
                    }
                    catch
                    {
                    }

                    return text;
                }
                else
                {
                    return base.Text;
                }
            }
            set
            {
                SetText method = delegate(string text) { base.Text = text; };

                if (this.Parent != null && Parent.InvokeRequired)
                {
                    // A failed marshalled write is swallowed, so the text may stay as it was.
                    try
                    {
                        this.Parent.Invoke(method, new object[] { value });
                    }
                    catch
                    {
                    }
                }
                else
                {
                    base.Text = value;
                }
            }
        }

        /// <summary>
        /// Off the UI thread, this re-invokes itself through the text box's own Invoke. On that
        /// second pass InvokeRequired is false, so AppendText runs and adds to the end without
        /// replacing the contents.
        /// </summary>
        public void Append(string text)
        {
            // Unlike Text, this branch catches nothing, so an exception from Invoke reaches the
            // caller.
            if (this.InvokeRequired)
            {
                this.Invoke(new AppendTextHandler(Append), new object[] { text });
            }
            else
            {
                this.AppendText(text);
            }
        }
    }
}
