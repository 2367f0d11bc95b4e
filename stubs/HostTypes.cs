/*
 * Stand-in for the types that the host program (which loads this plug-in once per account) hands
 * its plug-ins; the host itself is not rebuilt. Only the members that the plug-in uses.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>The calls the host makes on a plug-in.</summary>
    public interface IPlugin2
    {
        string Name();
        Task Start();
        void Stop();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public string Id { get; set; }
    }

    public static class App
    {
        /// <summary>The forms that the host translates again when its language changes.</summary>
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string category)
        {
            Console.WriteLine($"[{category}] {message}");
        }
    }

    /// <summary>The host's strings in its current language.</summary>
    public class CT : Sunny.UI.BaseConfig<CT>
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only profiles with a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string NextPage { get; set; } = "Next page";
        public string GetDetail { get; set; } = "Get detail";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs (comma-separated)";
        public string ResetDefault { get; set; } = "Reset to default";
        public string PhoneInitial { get; set; } = " (phone prefixes)";
    }

    /// <summary>A gathered profile.</summary>
    public class Lead
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Link { get; set; }
    }

    /// <summary>A profile link to be read.</summary>
    public class LeadTarget
    {
        public string Url { get; set; }
    }

    public class Log { }
}
