// Stand-in for the host client's framework (not to be had here): messages and strings. A message
// is a message box while a form is visible, else the text on standard error.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static void Show(string text)
        {
            if (Application.OpenForms.Cast<Form>().Any(form => form.Visible))
                MessageBox.Show(text);
            else
                Console.Error.WriteLine(text);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception exception)
        {
            EpiMessageBox.Show(exception.Message);
        }
    }
}

namespace Ice.Lib.Framework
{
    public static class EpiString
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            ["invalidSender"] = "The sender is not a launch with a session.",
            ["EventDeregError"] = "Could not detach the event handlers of ",
        };

        public static string GetString(string key)
        {
            return strings.TryGetValue(key, out string text) ? text : key;
        }
    }
}
