/*
 * Stand-in for the SunnyUI controls library (Sunny.UI), which no registry here serves: plain
 * WinForms controls under SunnyUI's names, and only the members that the plug-in calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form { }

    /// <summary>A form with an OK and a Cancel button at its bottom.</summary>
    public class UIEditForm : UIForm
    {
        protected Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(bar);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class UIDataGridView : DataGridView { }

    public class BaseConfig<TConfig> where TConfig : new()
    {
        public static TConfig Current { get; } = new TConfig();
    }

    public static class TOOL
    {
        public static string Left(this string s, int length)
        {
            return s.Length <= length ? s : s.Substring(0, length);
        }

        public static string Right(this string s, int length)
        {
            return s.Length <= length ? s : s.Substring(s.Length - length);
        }

        /// <summary>The text between the first <paramref name="start"/> and the next <paramref name="end"/>, else "".</summary>
        public static string GetBetween(this string s, string start, string end)
        {
            var from = s.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            var to = s.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : s.Substring(from, to - from);
        }

        public static string[] Split(this string s, string separator, StringSplitOptions options)
        {
            return s.Split(new[] { separator }, options);
        }

        public static string EncryptRSA(this string s, string key)
        {
            return Convert.ToBase64String(Rsa(key).Encrypt(Encoding.UTF8.GetBytes(s), false));
        }

        public static string DecryptRSA(this string s, string key)
        {
            return Encoding.UTF8.GetString(Rsa(key).Decrypt(Convert.FromBase64String(s), false));
        }

        // The key pair is kept in this machine's key container of that name.
        static RSACryptoServiceProvider Rsa(string key)
        {
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key });
        }
    }
}
