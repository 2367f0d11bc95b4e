/*
 * The work window of one account: it runs the collection over the site's search pages and shows
 * the gathered leads with their insert, update and ignore counts.
 */
using AngleSharp.Html.Parser;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmEmlakjetCom : UIForm
    {
        /// <summary>
        /// Holds everything a run reads and changes: the settings in Cfg, the keyword, the page
        /// number, the counters, the results and the seen-id list. The settings dialog and the
        /// tests work on this same object.
        /// </summary>
        public AppSession Session;

        /// <summary>The site's address, without a trailing slash.</summary>
        public string BaseUrl = "https://www.indonetwork.co.id";

        /// <summary>
        /// Wait draws its delays from this, so the pauses vary within each configured range.
        /// </summary>
        private readonly Random Rnd = new Random();

        public FrmEmlakjetCom(Account account, Form frmMenu)
        {
            Session = new AppSession(account.Code, account.Id, new AppSettings());
            InitializeComponent();
            // Fills the label and the grid once, so the window shows the session's counts before
            // any run.
            ShowData();
        }

        /// <summary>One collection run; failures go to App.Debug and end the run.</summary>
        public async Task Start()
        {
            // Callers watch this flag to know that a run is in progress. It is cleared after the
            // try, so a run that fails also ends with it false.
            Session.IsProcessing = true;
            try
            {
                await Collect();
            }
            catch (Exception ex)
            {
                // Only the message is kept. The page, counters and results reached so far stay as
                // they are, so a later run goes on from Session.Page.
                App.Debug(ex.Message, "FrmEmlakjetCom");
            }
            Session.IsProcessing = false;
            Session.LastUpdate = DateTime.UtcNow;
        }

        async Task Collect()
        {
            var cfg = Session.Cfg;
            // Only inserts count toward TargetLimit; updates and ignored profiles do not. A run
            // over profiles it already knows is ended by an empty page or a disposed window, not
            // by the limit.
            while (!IsDisposed && Session.JmlInsert < Session.TargetLimit)
            {
                var page = new HtmlParser().ParseDocument(await Get($"{BaseUrl}/search?q={Uri.EscapeDataString(Session.SearchKeyword)}&page={Session.Page}"));
                var links = page.QuerySelectorAll("a.user").Select(a => a.GetAttribute("href")).ToList();
                // A page with no profile links ends the run without advancing Page, so the next
                // run asks for this same page again.
                if (links.Count == 0) return;
                await Wait(cfg.IntervalListMin, cfg.IntervalListMax);

                foreach (var link in links)
                {
                    if (IsDisposed || Session.JmlInsert >= Session.TargetLimit) return;
                    // Empty entries are skipped, so "/users/102," blocks only links that contain
                    // "/users/102". Blocked links are counted as ignored and never fetched.
                    if (cfg.FilterUrls.Split(',').Any(url => url != "" && link.Contains(url)))
                    {
                        Session.JmlIgnored++;
                        ShowData();
                        continue;
                    }
                    Session.Targets.Add(new LeadTarget { Url = link });
                    await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
                    // The href is resolved against BaseUrl, so "/users/102" becomes BaseUrl +
                    // "/users/102". The reply is read as JSON, and only its data object is kept.
                    var user = JsonConvert.DeserializeObject<IndonetworkUser>(await Get(new Uri(new Uri(BaseUrl), link).ToString())).data;
                    SaveLead(user, link);
                    ShowData();
                }

                Session.Page++;
                await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
            }
        }

        void SaveLead(IndonetworkUserData user, string link)
        {
            var cfg = Session.Cfg;
            var phone = user.phone ?? "";
            // The patterns that the settings dialog previews: separator + prefix + separator.
            var separator = cfg.PhoneFormat.GetBetween("x", "yz");
            // With "x-yz" the separator is "-", so prefix "812" keeps "+62-812-5550101" because it
            // contains "-812-". With "-xyz" or an empty format the separator is "", and the prefix
            // may appear anywhere in the number. An empty FilterPhoneInitial turns this check off.
            if ((cfg.IsSaveOnlyHasPhone && phone == "")
                || (cfg.FilterPhoneInitial != "" && !cfg.FilterPhoneInitial.Split(',').Any(prefix => phone.Contains(separator + prefix + separator))))
            {
                Session.JmlIgnored++;
                return;
            }

            var id = user.id.ToString();
            var lead = new Lead { Id = id, Name = user.name, Phone = phone, Link = link };
            // ListIds and Results must stay in step: an id in ListIds with no matching lead would
            // make FindIndex return -1 and the assignment throw. A known id replaces its lead in
            // place, so Results keeps first-seen order.
            if (Session.ListIds.Contains(id))
            {
                Session.Results[Session.Results.FindIndex(old => old.Id == id)] = lead;
                Session.JmlUpdate++;
            }
            else
            {
                Session.ListIds.Add(id);
                Session.Results.Add(lead);
                Session.JmlInsert++;
            }
        }

        static Task<string> Get(string url)
        {
            // Makes a new client for each request. A network or HTTP error surfaces when the task
            // is awaited and ends the run through Start.
            return new WebClient { Encoding = Encoding.UTF8 }.DownloadStringTaskAsync(url);
        }

        Task Wait(int minSeconds, int maxSeconds)
        {
            // Random.Next excludes its upper bound, hence the +1: min 2 and max 5 give 2 to 5
            // whole seconds, and 0 and 0 give no pause.
            return Task.Delay(Rnd.Next(minSeconds, maxSeconds + 1) * 1000);
        }

        /// <summary>
        /// Clears only the counters. Results, seen ids and Page are kept, so a later run still
        /// counts known profiles as updates.
        /// </summary>
        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            ShowData();
        }

        void ShowData()
        {
            // A run can reach this after the window is closed while it awaited a request, and the
            // guard keeps it off disposed controls.
            if (IsDisposed) return;
            LblCount.Text = $"Insert: {Session.JmlInsert}   Update: {Session.JmlUpdate}   Ignored: {Session.JmlIgnored}";
            // ToList hands the grid a fresh copy, so each call sets a new DataSource and the grid
            // shows the current leads.
            Grid.DataSource = Session.Results.ToList();
        }
    }
}
