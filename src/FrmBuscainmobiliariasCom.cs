/*
 * Runs a WebView2-driven scrape of a list of target pages, turns each page into a Lead, and keeps
 * the results in a per-account session that is saved as JSON. StartNew locks the UI and starts the
 * async GetDetail loop. The loop loads each target with a random pause between pages, parses the
 * HTML with AngleSharp, and inserts, updates or skips the lead. ProcessDone then unlocks the UI
 * and saves the session. The Session object is shared by the form, the timer-driven saves and the
 * settings dialog, and its IsProcessing flag is what the Stop button clears to end the loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

using Sunny.UI;
using Microsoft.Web.WebView2.Core;
using AngleSharp.Html.Parser;
using Newtonsoft.Json;
using Obsalin.Core;

namespace Obsalin
{
    public partial class FrmBuscainmobiliariasCom : FrmWithCallBack
    {
        /// <summary>
        /// Starts work only when the session's LastProcess is "Search". Otherwise it just hides
        /// BtnContinue and nothing runs. Inputs and menus are disabled, and IsProcessing is set
        /// before GetDetail is called, because GetDetail's loop runs only while that flag is true.
        /// The periodic-save timers are switched on here and off again in ProcessDone.
        /// </summary>
        void StartNew()
        {
            BtnContinue.Visible = false;

            if (Session.LastProcess == "Search")
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;

                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;

                Progres.Visible = true;
                BtnExportToExcel.Visible = false;

                Session.IsProcessing = true;
                Session.IsStopScroll = true;

                // The same button now stops the run; BtnProses_Click reads IsProcessing to decide
                // which action a click means.
                BtnProses.Text = CT.Current.Stop;
                BtnProses.Enabled = true;

                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;

                // GetDetail is async void, so this returns at its first await and the form stays
                // responsive while pages load.
                GetDetail();
            }
        }
        /// <summary>
        /// Undoes the waiting indicator that GetDetail shows before each page load; it is called on
        /// both the success and the exception path.
        /// </summary>
        void getData()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }
        /// <summary>
        /// Called before every page load, so the filter list is handed to the browser again for
        /// each target. Nothing is installed when FilterUrls is null or empty.
        /// </summary>
        void goDetail()
        {
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // The configured string holds several URL patterns joined by this separator
                // character.
                var FilterUrls = Session.Cfg.FilterUrls.Split("㍛");

                Browser.InitFilterUrl(FilterUrls, CoreWebView2WebResourceContext.All);
            }
        }
        /// <summary>
        /// Runs once, after the GetDetail loop ends either because every target was visited or
        /// because IsProcessing was cleared. It restores the controls disabled in StartNew and
        /// shows the export button only if at least one lead is held.
        /// </summary>
        void ProcessDone()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;

            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;

            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;

            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;

            BtnProses.Text = CT.Current.Start;
            BtnProses.Enabled = true;

            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;

            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;

            Session.LastUpdate = DateTime.UtcNow;
            // Passing false clears LastProcess before writing, so a finished run does not offer
            // Continue the next time the form opens.
            SaveSession(false);
        }
        /// <summary>
        /// Advances the progress bar by one per target, whether the target succeeded or failed;
        /// GetDetail sets Maximum to the target count, so the bar is full when the loop completes.
        /// </summary>
        void goProses()
        {
            Progres.Value += 1;
        }

        /// <summary>
        /// Per-account state shared with the settings dialog and written to SessionFile; it holds
        /// targets, known ids, results, counters and config.
        /// </summary>
        public AppSession Session;
        /// <summary>
        /// Path of this account's session JSON, fixed in the constructor.
        /// </summary>
        private readonly string SessionFile;

        public FrmBuscainmobiliariasCom(Account account, object frmMenu)
        {
            InitializeComponent();
            // The file sits in the current working directory and is named from the account's Code
            // and Id, for example Code "ab" and Id 7 give "ab_7.json", so each account keeps a
            // separate session.
            SessionFile = Path.Combine(Environment.CurrentDirectory, $"{account.Code}_{account.Id}.json");
            // A saved session is restored if the file exists; otherwise a fresh session with
            // default settings is created from the account's code and name.
            Session = File.Exists(SessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
                : new AppSession(account.Code, account.Name, new AppSettings());
            Result.Datas = Session.Results;
            // Continue is offered only when the last save happened mid-run, since only
            // SaveSession(true) leaves LastProcess unchanged.
            BtnContinue.Visible = Session.LastProcess == "Search";
        }

        public void Start() => StartNew();

        /// <summary>
        /// Zeroes the insert, update and ignored counters that GetDetail increments.
        /// </summary>
        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        /// <summary>
        /// Visits Session.Targets in order and stops early when IsProcessing turns false. The flag
        /// is checked before each target, so a Stop click lets the current page finish and skips
        /// the pause that would follow.
        /// </summary>
        async void GetDetail()
        {
            var random = new Random();
            Progres.Maximum = Session.Targets.Count;
            Progres.Value = 0;

            for (var i = 0; i < Session.Targets.Count && Session.IsProcessing; i++)
            {
                // The pause is a whole number of seconds in the inclusive range
                // IntervalDetailMin..IntervalDetailMax, because Random.Next excludes its upper
                // bound. For example, Min 2 and Max 5 give Next(2, 6), which yields 2 to 5 seconds
                // (2000 to 5000 ms). Min must not exceed Max + 1, or Random.Next throws; this call
                // sits outside the try block.
                if (i > 0) await Task.Delay(random.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1) * 1000);

                var target = Session.Targets[i];
                try
                {
                    goDetail();
                    Waiting.Visible = true;
                    TimerWaiting.Start();
                    var html = await Browser.LoadHtml(target.Url);
                    getData();

                    var page = new HtmlParser().ParseDocument(html);
                    // Name comes from the first h1 and Phone from the first link whose href starts
                    // with "tel:". A missing element leaves that field null instead of throwing.
                    var lead = new Lead
                    {
                        Id = target.Id,
                        Name = page.QuerySelector("h1")?.TextContent.Trim(),
                        Phone = page.QuerySelector("a[href^='tel:']")?.TextContent.Trim(),
                        Url = target.Url
                    };

                    // The phone check comes first, so a target already in ListIds is still
                    // skipped, and its older entry kept, when the new page has no phone and the
                    // setting requires one.
                    if (string.IsNullOrEmpty(lead.Phone) && Session.Cfg.IsSaveOnlyHasPhone)
                    {
                        Session.JmlIgnored++;
                    }
                    else if (Session.ListIds.Contains(target.Id))
                    {
                        // Removing by Id before adding keeps one entry per target, and the
                        // refreshed lead moves to the end of the list.
                        Result.Datas.RemoveAll(x => x.Id == target.Id);
                        Result.Datas.Add(lead);
                        Session.JmlUpdate++;
                    }
                    else
                    {
                        // Recording the id lets a later run of the same target count as an update
                        // instead of a second insert.
                        Session.ListIds.Add(target.Id);
                        Result.Datas.Add(lead);
                        Session.JmlInsert++;
                    }
                }
                catch (Exception ex)
                {
                    // On any failure the waiting indicator is cleared and the message is logged.
                    // No counter changes, and the loop moves on to the next target.
                    getData();
                    App.Debug("Err:" + ex.Message, "FrmBuscainmobiliariasCom:" + "GetDetail");
                }

                goProses();
            }

            ProcessDone();
        }

        /// <summary>
        /// Hands the current results and logs to Session.SetData and then overwrites SessionFile
        /// with indented JSON. The running argument decides whether LastProcess survives: true
        /// keeps it, so an interrupted run can be continued.
        /// </summary>
        void SaveSession(bool running)
        {
            Session.SetData(Result.Datas, Session.Logs);
            if (!running) Session.LastProcess = "";
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
        }

        /// <summary>
        /// Periodic save during a run; running is true so LastProcess stays as it is.
        /// </summary>
        private void timerSaveSetting_Tick(object sender, EventArgs e) => SaveSession(true);

        /// <summary>
        /// Acts as a toggle. While a run is active, it only clears IsProcessing and leaves
        /// GetDetail to notice the flag and call ProcessDone. Otherwise it tries to start a run.
        /// </summary>
        private void BtnProses_Click(object sender, EventArgs e)
        {
            if (Session.IsProcessing) Session.IsProcessing = false;
            else StartNew();
        }

        private void BtnContinue_Click(object sender, EventArgs e) => StartNew();

        /// <summary>
        /// Opens the settings dialog modally on the same Session instance and disposes it when
        /// closed.
        /// </summary>
        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmBuscainmobiliariasComSetting(Session)) frm.ShowDialog();
        }

        /// <summary>
        /// Each of the following static members takes no input, reads no state and returns a fixed
        /// 32-character string literal.
        /// </summary>
        public static string lafa1llbcla30cbl14dd2b6c2c38c9b5() => "l967fa68f7le6b4044l4fe9c3fae31f2";
        public static string l9da754554ff5cf74d6a575e3lbe8bba() => "d810fa802d64152ce90044b954e0b159";
        public static string baa00c4fe64dc9db12321d1a0eaae1ee() => "l48f1a43708l8431e5l3302cdfaf14e1";
        public static string ld5b39f5b9c34895b4el31a012e1351a() => "l208lla1cea95f6f7cl365892506b602";
        public static string ab0fb61fd435665350e15cc8b98729e0() => "l54l7c0b53b1e03b78eel4a2b7da5ed8";
        public static string a377899d3971f6b96b5e0fda7c90f75c() => "l44e27817cld82f2667ac5a4bl109leb";
        public static string le8bfel97dd1cfdl36ee0b765157bf7l() => "a813074e019173afabcf9942dbd021f6";
        public static string lall8f7f453ed97f89b8e3752l1fac9c() => "ae3592734326ef3c8710f3fbe2515777";
        public static string bc5fa0b71cfca76dd49adf1b6bc80384() => "l33a43ce63906e7868af91430aa4cfal";
        public static string lfc095ellf4c2ad6b52da03a9b176f7d() => "baa9c16dd4157197ec070ac59c6f8206";
        public static string l113f0e04ld8a63d54e95ll98a68lee9() => "lc91f062ca80787l9efe4e4ec27ac2a3";
        public static string l2dlf3d3845dl3df0ab61cbeb4aae699() => "l58e8d6673a58825a64l28d2290946cf";
        public static string la5767958f90cb7e39cd989038fd4377() => "l1093a03ce37fe439c5leel54604f3df";
        public static string la15292dbf72b2ac884524le9f82b21e() => "ee71940b49b890545ef74a5d70a2baae";
        public static string lc3f58230a90eed1f548a5clllc3l2b1() => "a0d447e830d3f3354b242d77a609ea68";
        public static string fc0c7edd1dafd6599f3aace43f420c5f() => "lle91lf24ceb637leal00dlel41f9bl4";
        public static string l34cd7a8fb8bcdf40bl0de466fcb4eaf() => "l307le2cee878e0877l02f748fcl8dbe";
        public static string l6dl9e99b7a93c3d44d225967bflc56b() => "lfd308418d2b20245817876144ed8l8c";
        public static string l156bef0c4d20f1764813eeb42l6ecd0() => "l1d8f9ld918dd8386lc9802c68f7a285";
        public static string lc5185ade1b3e83354626644d12fc294() => "d04b336bcf3c457ba81dcb9a04001798";
        public static string l4l69clf643e630e843bfl22913435d3() => "d08ee34aef71d9e0ba255e91bd06ed9e";
        public static string l739c01b8caaeeclb3569776ddad7a75() => "lf777e8decef0325369e6f68f6f0effd";
        public static string lal15fa9840a8b0d4efbb1414fla9dl5() => "d779c830e48854298d29c907ed052277";
        public static string dc534a406489cdcaa044b74f04afbf76() => "c0c489e47b224b202a2730ce0f48c6ce";
        public static string lfc0l00dfb64lffa92lcl53ba41l1dc1() => "l782c224l8664d27a60e5dca15b2dc87";
        public static string f62a1fe0f3328d182ee73654cb5f37d2() => "l7cl50l56l68cad6l35eal118ca2f62c";
        public static string l8511f8blca7l0ce1cle154f6f375994() => "ll2352fbe3ef2f31de53620451cd1c44";
        public static string la92l94967le33d4a3274bdb0dd376d7() => "l41e62665fbl6b1c9b0l246449d61111";
        public static string b8d7fde010cea4fecb10079048396bf5() => "d152412eeba2641aaa6637b8f8b35725";
        public static string e48676c0cb96395ce41b096cad953bfc() => "fedd05aa0a0245d4d32f04087bce08c8";
        public static string c9b92d04c09f113ad482aa406693068a() => "lc73b28f37f4dlcb6l5c78b44bba0d13";
        public static string ldac13e8ff0dl56316l6e80c62cdced7() => "l1c09d0edb014bal2l2be3929e35e9le";
        public static string la33c203l85dc3346lefee54aa69l277() => "l45lde5bd912ef48156521cfdl954218";
        public static string l536662fabf3d519b6edae33e7ceb591() => "l6d53c33d7d8bee5c8f399d224e932b5";
        public static string f67623f4d82c4aad7d9ed79cdfd1f0b4() => "l8f839a32fcd8818d775444l6541a45l";
        public static string l3e4ebe682la5ad0c111e368bf7e8l82() => "e9c149855bd92892ea8af2be280c0f05";
        public static string l067101880a59f427a78fa7cd29f6l85() => "eef16ffff292ceb249d43a88573dcbb5";
        public static string l88c98bd6c86f799706cl4f48aa8l1ld() => "l7db09fd20e6adb1c02f703ef705121a";
        public static string l9dc8076142f5fa452441f981977ee97() => "l6d679c85e1505ac2b7bfed0b12c95e7";
        public static string l9aa642l368cd4b6c2e022dl229d8d78() => "l4e2b5b8e39e633e82c5cb65f350a53c";
        public static string f9e9b21cbbaac95737adf4b9a8095eb7() => "la26ddb353c41685lfdf92ele2ddb79c";
        public static string l3c87l7ff8efd8914424890894b1dcl4() => "lc90al70ea9eaf16abc091abc716911e";
        public static string lcf08910261c3fe61e22c6771l83c383() => "l94c5460l7l77lb2c0lllcc1fd5350a0";
        public static string lcafe8db7ld97a5891824851dfc2261e() => "l0e0e787071a4c0c601ab171l4615lb1";
        public static string fc36efeb35da9185750d0e6317a38369() => "ef440779e4e7171a8a59a24e913d695d";
        public static string lb725b317ca1flbldbd42cf7f2423652() => "laed22a590a2f74f457e9dfdc0ecfe71";
        public static string l72383l99d65082465334df7c49794la() => "l9c2de64lbde91bba566a169479bbef1";
        public static string l606lee3ab678l90268b75ff135b9f02() => "b50070daa759c702242b65af08f2e38c";
        public static string lbc4l8f2c4bdf38fl852ba0b61346l0c() => "l80ec9dd14a2l3ffd1973a82787fe854";
        public static string l7b54028bel24455flb4a05217c78adc() => "bea72210bddbefa15720a8598b9bd041";
        public static string l9d38bff10116f90eccle08eca586e1a() => "f3ef2738b50cd78b09490facf4c64efe";
        public static string a44088842b31b2e0855fd6aed2bcd403() => "l29198355e424fe8fcl9a45blla54136";
        public static string bd9bc55327a842fac201d8305cd17921() => "ld50b4l706lf6deab68l56fd2f0b22dc";
        public static string l1580l9648cac09f1898fl0945c84ba5() => "l1976cd1fc3e0151dcf262e370fbce1c";
        public static string f7604838ac949153d21079693bd5a1a6() => "aa476470d349169fcc722ba27f5346d5";
        public static string bc8eb46731127480df45f763aae1aef8() => "acd35dd0a6499ad920110c0658839bf1";
        public static string da5f35ec63cac143aaac079eefb5bb71() => "l49a620l22l2cfbdbdl6cbea904b2fd9";
        public static string b1343a4a488bbc0c7f9ff7fce7b786f0() => "f10569bcd7a54c630a731544ec0431ae";
        public static string lf27cfd758202f997c2c527a308lc952() => "c79eb48e37f40bf20c5d588d157891e9";
        public static string abbadd4ded8548784e296c85d0c781c7() => "ll0b2d882c596102l902052ea1ffe6a6";
        public static string d96ccb70be9ec67905f519817f409fcb() => "lc3e42a41e25deb1a5abb1768b7f2637";
        public static string cff6b2dcd172ede985d2ffaddeaa50eb() => "l728e7b074a72b2e3fd3eab6959aef67";
        public static string l732f331eda4bd35l97efl18244e73f7() => "ff4f563a426728b8b3c118225a574d97";
        public static string l98a962e8fb9d5f78d26fdf48270121l() => "d789bb1a62b5142f7e7d2aef0a37795c";
        public static string l165febc75ad551ad9bl0leca4l98d8c() => "l6l2dl52110d8elll0ac6c4e0413a16b";
        public static string a9532d5af2b4345f74696507629393f8() => "ll0le686e82f0d6e7802d4f8f24dfabd";
        public static string f1dc2f2be8de91db9b23a2edf89dd4ce() => "l7d40812dd5lbd9ef7fafaff5f32bll4";
        public static string cad5ed83e209f1ff0e473d3e45c03934() => "l21a1e016la9c8b4c873910343c819af";
        public static string lb2f73bdc6a874la4l0le708e771111b() => "lfae5e68a358dec3b860a5567a6cl6dd";
        public static string c041d82fe8f70750e1f47aa66733cdc2() => "l1545aa8de02449dcbaa10cc0c9l6f00";
        public static string le248a4c4347ec8lbla181a79fbd96ll() => "f9a8338232d9768b86f351ca6fdf5d17";
        public static string f606b22dea76d099fa049c702c92437b() => "d7b3a2d94bc257b99789024ca255f31f";
        public static string l8lbac7d157d69369648c60c01e80c55() => "a697a72ccba8ed7fe79cbeabdbefa8c8";
        public static string l11522b31f5d73871bba57abalb799l6() => "l085be3bf908711ccbd5l1dlffbd417d";
        public static string lal386le7a8l2c26c7l0bl71ea5e83fd() => "fc636d0a52a863aaec1e57d7379fd2cb";
        public static string l34f6ef80fc72d7al6cdaa39fb9a0f8e() => "l9949l773135dl741laa57b14a8bf115";
        public static string f8c7bea6423486aa24b3f70451eaf0ce() => "l33deb06621903l1f7b9c1fll6f1l7b6";
        public static string lf77b6d299bab0e7e122ade6edff6a09() => "lc0a72e95l0b33f9371d4la9dc3448b9";
        public static string l6dec8bfl3e11a90892cbbb77f80af96() => "l967d68e8a0a4bbc5a1d9fl714l29b5l";
        public static string l21ecl9a921464ab272fbea9laef1ble() => "d55c3b2c5869cd5c54c5ad1e38243e80";
        public static string ll09b061783a9682b0088e092f1da62c() => "l7652c2d26l2f6ee98e296cc16fd17l8";
        public static string l42e4dll96e6fc429d145a8l1fbfcel1() => "efa2a94ded75708f73ee726eed622bd9";
        public static string d7fea7b92de1ff8424ac9a80f2b595b0() => "la85e96l6bld82328ca5eca05c230822";
        public static string lf94e10e9113690lbd9dl5d11f075a9l() => "ldf7df1f8087458ldfel0b1e8567cff0";
        public static string b689612b2893b0f910fea9aee60723fd() => "b154aa4236a75350e4d719ec170f53d9";
        public static string d03a60c4385cedd63480bf3c5d6cdfcf() => "e4ec8c459442fc738cf16e40ccf0393d";
        public static string l3bl354b6d787c04050ed4e463eac1bl() => "d03aaf50c7ee035b1a56bd9b6240868b";
        public static string l4l0l92c4330473536657e9ab6e0fe1l() => "l3dc30dd023f723el20l392clf79ll4l";
        public static string l3cf6lff64efa36023cdlf5620796ee4() => "l02d10c9bd1c76b91b7cb6d770bc0988";
        public static string a7cb7b7eb51c1a2298b066f9f09b9c34() => "c05dd170944e053305b35161ce578625";
        public static string l2dl647l308bb9l3c7bl7d284bcefldd() => "lle9baldf8eadf54c1451266cf84dce3";
        public static string l30ll6863b80cc81825af14lcaa5fe9l() => "ll51ac1ebd3083e9e75bl989eaf40094";
        public static string l97d63cl9f1l924lclfc7382caa84d18() => "l6b9e439f48148a884d91561b15a6la1";
        public static string l6elld23dcl4bcb2l770abf078ebcc9a() => "l244fac0blcalb15a7c7acd5b460f6ea";
        public static string lbda49l56a9ec2e7d292149da4b44f6e() => "b3c567c6647f6b0f41a9ce9dd15f2e3b";
        public static string l6414dfcbcef7aela1407ae6ca6l0f4b() => "bdd9c1fd75efa0973b8b39abe8021d7c";
    }
}
