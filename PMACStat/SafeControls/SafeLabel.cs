/*
 * A label whose Text is thread-aware. A call made off the parent's UI thread is wrapped in a
 * delegate and run there through Parent.Invoke. A call with no parent, or on the right thread,
 * goes straight to base.Text.
 */
using System;
using System.Windows.Forms;

namespace SafeControls
{
    public class SafeLabel : Label
    {
        private delegate void SetText(string text);
        private delegate string GetString();

        public override string Text
        {
            get
            {
                GetString method = delegate { return base.Text; };

                if (this.Parent != null && Parent.InvokeRequired)
                {
                    string text = String.Empty;

                    // If Invoke throws, the error is dropped and the getter falls back to
                    // String.Empty.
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
                    // Errors from the cross-thread write are ignored, so a failed set leaves no
                    // trace.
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
    }
}
