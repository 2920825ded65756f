using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace PMACStat.Tests
{
    /// <summary>
    /// A controller error reply shown on the Cmd tab. Needs Form1, so it runs once PMACStat builds.
    /// </summary>
    [Collection("PMACSupport")]
    public class CmdTabDecoderTests
    {
        [Fact]
        public void UnknownCommandShowsTheControllersErrorText()
        {
            PMACSupport.DeviceInit();
            if (!PMACSupport.IsAlive)
            {
                PMACSupport.OpenPMACDevice(out string[] names);
            }
            PMACSupport.GetResponse("BOGUS", out string reply);

            // Only the fields ShowInResponseBox uses are set; the constructor would open dialogs.
            Form1 form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            GC.SuppressFinalize(form);
            form.ErrStrs = Enumerable.Range(1, 19).Select(n => "text " + n).ToArray();
            ListBox responses = new ListBox();
            SetField(form, "ResponseLBox", responses);
            SetField(form, "CommandBox", new TextBox());
            SetField(form, "m_cmdstr", "BOGUS");
            typeof(Form1).GetMethod("ShowInResponseBox", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { reply, 0 });

            Assert.Equal(new object[] { "BOGUS", ">ERROR: text 3" }, responses.Items.Cast<object>().ToArray());
        }

        private static void SetField(object target, string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        }
    }
}
