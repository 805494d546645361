/*
 * Holds the working state of one run: who it belongs to, the search settings, paging and scroll
 * counters, status flags, a settings reference, lists of targets, results, logs and ids, and
 * tallies of inserted, updated and ignored items. The constructor puts every property into a known
 * starting state, so a fresh session has empty lists, zero tallies and both counters at 1. SetData
 * swaps in whole result and log lists and refreshes the timestamp. Every property has a public
 * setter, so callers own all later changes, and nothing here checks or syncs the values against
 * each other.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Obsalin
{
    /// <summary>
    /// Plain state holder with no locking, so if several threads touch one instance, the callers
    /// must coordinate access to the flags and lists.
    /// </summary>
    public class AppSession
    {
        /// <summary>
        /// Code and Name are copied from the constructor arguments as given, with no null or empty
        /// check.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// LastProcess and SearchKeyword start as empty strings rather than null, so callers can
        /// read them without a null check until something assigns null.
        /// </summary>
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// TargetLimit defaults to 10, and nothing in this class enforces it against the size of
        /// Targets or Results.
        /// </summary>
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page and ScrollKe both start at 1 rather than 0; no code here advances or resets them
        /// afterwards.
        /// </summary>
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        /// <summary>
        /// IsProcessing and IsStopScroll both start false, and only outside code flips them, so the
        /// order in which they are set and cleared is up to the callers.
        /// </summary>
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }
        /// <summary>
        /// Settings object stored by reference from the constructor; a null passed in is kept as
        /// null.
        /// </summary>
        public AppSettings Cfg { get; set; }
        /// <summary>
        /// The constructor starts each list empty so callers can add at once, but the public
        /// setters and SetData can later replace a list with any value, null included.
        /// </summary>
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        /// <summary>
        /// ListIds and ListIdsStr are two separate lists, and this class never keeps them in step
        /// with each other or with Results.
        /// </summary>
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        /// <summary>
        /// The insert, update and ignored tallies start at zero and are never changed here, so
        /// callers must increment them and reset them between runs if needed.
        /// </summary>
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        /// <summary>
        /// Time of the last state change in UTC, set at construction and by SetData only; assigning
        /// other properties leaves it unchanged.
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Builds a session in its starting state; cfg is kept as the shared settings reference
        /// rather than copied.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            // The initial Category is whatever Module1.SERT returns for these two arguments,
            // evaluated once per constructed session.
            Category = global::Module1.SERT("", 1011342828);
            // Starting limit of 10; for example, a session built and used without changes reports
            // TargetLimit as 10 and Page as 1.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            // Cfg points at the caller's instance, so later changes made through either reference
            // are seen by both.
            Cfg = cfg;
            // Fresh empty lists per instance, so two sessions never share a collection unless a
            // caller assigns the same list to both.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            // Explicit zero tallies mark the start of a new run's counting.
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // DateTime.UtcNow avoids local time zone shifts when LastUpdate is compared across
            // sessions.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Replaces Results and Logs with the given list references rather than merging into the
        /// current ones; later changes the caller makes to those lists show through this session.
        /// Null arguments are stored as given, and Targets, the id lists, the tallies and the flags
        /// are left as they were.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The lists previously held in Results and Logs are dropped from this session, though
            // other holders of those references still see them.
            Results = results;
            Logs = logs;
            // The timestamp is taken after both lists are assigned, so it marks the moment the new
            // data was in place.
            LastUpdate = DateTime.UtcNow;
        }

        public static string aa5b25fa946ffc54d75f5117c153796f() => "d80cea40129530af141207eb849a4f9e";
        public static string df5b0f94a8ed3fa3b73c4ed9b1ecce4a() => "c2880d5a8d259abdd14dc77ccc1ec511";
        public static string bc633e3acc71dbeab1cf1548160f0110() => "c21d3d94707ce55529d4e40c6f5fa1ec";
        public static string ee5843b5fb4b671103139284d0f5dc15() => "c698edc403ef9eb5fb94c3dc579ae7e1";
        public static string cf8f151cde7cb6b2003e5f78cfae039d() => "c8181c614e5db61116216e212348d2d3";
        public static string cc282963b1ba331ff281481c8bd6f4cd() => "c6e949f876592eee7f9ef5844e3ec0ce";
        public static string af2bbd263f46869327dfaea57a493570() => "e7bb2ced3faed40d6ba5f0604c1379de";
        public static string cbace4beb82a53cd9c9454887306a6f2() => "c145441fb8f2f8eb05cfd81bc1d6dccf";
        public static string c594d7c9d22f5e807da4e0e0c15211ca() => "c40b75793aec8e01e3d3d24644115942";
        public static string e8658d45649596eeb9a48569d4ffff9c() => "cebacc4cfb65cf299c247849c0eb07f2";
        public static string b42db04dfcce546db863f22ba38e8a7e() => "c42d7accccc125ac1870cc129d92ac27";
        public static string c0ee9ae2dccc34f6dc19a7c5c3a93d35() => "ce63064b2ae6c4a51133a6a994c5c413";
        public static string cb4981cbb3cc4052acacb0a2e82af85d() => "ca2e4fe58c44c5ac091cf4ee91941fc4";
        public static string ce070cc0a4fcea9fc8ccaf10a2c1f75d() => "ce6e98c83ccac9e1561f7b585692a673";
        public static string cd6904e5d15be4ea76455b85a761a7cc() => "b92e873b9c7f14b8afc116abc1cf89e9";
        public static string cbd51f8f41bc80766ccf625c0a67a4cd() => "e6ad6a254c5e098f614491809bf24a61";
        public static string ce4041963ce1c4f076d0f0e47cc065e7() => "cb9ebcbaca4ce6cca10336c25390c952";
        public static string cbcc10a56e2c86ffc113cf48d1defb3d() => "a7f4fadb2a39b38320e2f3dd3bf0e68b";
        public static string cdd29d3b1d6618c66885327f14fec56e() => "cd019b6e915a66cc82e8853cd52c025a";
        public static string c4377ec8e0a1312cbe7b4ff3c5710361() => "d531b59430e514a3c8b39644947083ee";
        public static string dd678e8967eda78bd7ea6beb36dbbb20() => "ad10534899faca96fc257683e7cb6ef7";
        public static string b4db98b43c30e05b57321926da3390e8() => "c737ffb0facc432cfd2abb4f170600d9";
        public static string ccf894acf7e7095dc91ae0594e7df371() => "e11a05aa2a01caeade65e792cedb42e3";
        public static string fd50b33c270193cb1fab78f9b5243316() => "cb3560d46d4d62e61f2bd7ba57029395";
        public static string c4dc9d67bb23df7f9c2e7acf6b02de42() => "f2370027c8deb2205b5986ccfbeefd7b";
        public static string ccc9454bcfa5505dc91eb85decff9a58() => "deb3a79c4fbf2a356b3051afb3c2e3a6";
        public static string d59b0bfd6dd5a79336bf98f6d8ef9812() => "cbdeca8c4c286bdd52f29bc5d939b46b";
        public static string c64f682958b6d1fb8aeccc64e8428f81() => "c9c4aef937989fcc10816f536c7ac5b4";
        public static string da613ca2138e4bad7e97fd4ea55a6dfd() => "a398adfdb607b0948e986be11d575c26";
        public static string c21c8cc0fa4bb5aa6a9877bb59c002f9() => "ccc85835ba351dd7bcf163b477cdd613";
        public static string cead0dc9aafcda2e59041d0e59f50053() => "c1e304cb4a5a7be9dd21fdfcc9ba7997";
        public static string c7cd3b2f7a1f720b3c61f2dd77fb925b() => "c1bcb3464e4a141948ede4203d8aa6b0";
        public static string db52d9c7c6d48bee633c1492b11533c3() => "f62b6c777bff2989ae4749f349fd5643";
        public static string cca0ef6126b2443542cf1b23ca13f6af() => "cef8b73c46c87f4bccc4bdb9c460f66d";
        public static string cbeeee03ef70b11d61a517fcadcce8f9() => "be4578caf822182e2bfd5e5dac32a7b9";
        public static string db59bc60aceea3be5e7a956f466b2fcf() => "b503c3dab8034b28a786405b754a018f";
        public static string cb51ea29fcc2cac4765f5c7e12f2006a() => "c2ccce5990f0fec09cb0dcb2955d7187";
        public static string e9cfb1d983b41f8f58f73489072651c3() => "c775b158eb8e101e9df3a337eba72ec4";
        public static string e4f6e42a42eb89773c7dad82ca57c491() => "ece333bb028a2e4087e49550bdf46b4d";
        public static string c4ec7cc38dbfd272300188a32b6f7caf() => "e25dcb5aee86ba6081b5fe108fe00207";
        public static string c15d25ddd9614a26bd47b7dcf46d8245() => "cff796490871298acc06bba1c4574f90";
        public static string b9d564fcb88dc7238d7fb4230eed7166() => "cf1f3718371e7ecf4efccd567f30c005";
        public static string cfc2cc6ff7259fe7475daf2f248cfdb6() => "bf8329640cea63852bc729ec24be7aa3";
        public static string ca61dca7df87e87862bae1cb52cfcf40() => "de3e91026fb375b05a0467ed8f54e224";
        public static string c3cebc4ccfe438fbcddbcfdcbd23c724() => "ce43f9cdf9924e1092cc6fc4ac19c10e";
        public static string c00d47d60d8eb8c7fddd8da4d5bb8dcc() => "d183434f8ce50af9d3921b64f325c3ca";
        public static string c33532d9a88d31f48891ee05bd056830() => "d1f93378833e20592c323adc7b219dee";
        public static string cbc590e52e89313aee3094e6c1334ae5() => "c110afa7d0bb7065c44e474d5fa7ed1e";
        public static string c598806ac1071a1d87a28885275c52b2() => "c329b3a6b485ce1319b47e7e4842c51e";
        public static string cad742f0acc1ca0142b543f5704bdc7a() => "cc0e22c38516a6e9a2f05306c32210bc";
        public static string cc7ca47ce7a3cac9f6953872caba7f38() => "ca786fefbe80f87ba89648d7ce17da46";
        public static string deb2b1bd45f9f485166a727fe093ad96() => "c7f19acbc48ec97effeab827bcdd28a0";
        public static string c113b42c552ce276b7cbb4c17d0cdc3c() => "f787eccc4230e46a8f2b6274654ba19e";
        public static string cfb50320f3df4482c0d5c57a83704f30() => "c42304da72df34eb6560ef88495dbd65";
        public static string c00f5957d98a5c8a35c409cf4e9a0c4b() => "b0238d97d566e911cfb13cc3d32d6013";
        public static string c017b199fcc332837a3be4ecbca8fbcc() => "ca557cee1bea8f50343a5a34ae70db92";
        public static string c43ed812fc807cac5f23171a6bc313c5() => "caec165980fccf43af39ad1c051dd2a2";
        public static string e0b11db63fb158aff9d7667b8423f7c2() => "a32961c933736849d0f824c6418ce882";
        public static string cbc284a03093a55cfcc4c24ba21830c3() => "c018deeecead397530e4e20ba5d98e1a";
        public static string c0b4dac83653255cd7b5741f5113bc4f() => "e7f09032b6f7623d598008b56c312697";
        public static string fad7dac90fa36ae171257f77e9343d04() => "d9270eb0f266ccf1c77e1cad56f43136";
        public static string cc4ac7e588df1061f1425ed20efd0686() => "ccfff83a5beb65b782a380769cd7085f";
        public static string ec4381283ec441d33f27fdae25f20297() => "cfbc816deff4638a00e1aad9af99a1ca";
        public static string c6e5a0606c3e978d8cae08325d36faa9() => "c4f0c2a8f08a6ce84cfa6fee4532b73b";
        public static string ca284aa28240f430013c47cf7ed53c51() => "c64c08b9e956d184414b656e1aad9897";
        public static string a536146289c735761a8d08e0c62b3be1() => "c6a5b8d97fc4c403d7fc37b613f4971c";
        public static string a4886a6915166c9b35d8d3dab1cd3b82() => "c9872c21ddc66ecc5efcedbc6703055f";
        public static string cd4b18d436c18dc8e36b3e3c9c28e5ab() => "f88f366ee4b35cc9e969b11e22ca4a16";
        public static string c5d7aeffb3c5e5d3cc7b1ac23f5fed50() => "c38509315cb7c99adc45f69ec40e97d6";
        public static string f1d3fdf9eef67bd544328f48c1ef023a() => "b64701a11c7cd4e0a21014c5982f62a8";
        public static string d863c9b3299edfe139ad91eb16412e6d() => "eb2483fdc5a23826fd9843cab3d4eadd";
        public static string cecb786f7ae053618a79455e107188eb() => "f8a9e7cd3a66451fe480c8280ca4e27a";
        public static string e0aa9b31eb524f1bd8dde64c0f614803() => "cfcb630ce5be1fb00f658f0c52070d29";
        public static string d684d3d1afad1cd31b453d9208ee6051() => "c6cd864ccc0ea92f39e168f2ddc1d174";
        public static string c68b8c952410440e1ce2529b5088ac1d() => "c935f877e23cedcbbc9ca254306c8cca";
        public static string c6ee39551718373d138355f894414fee() => "e35940c15dd30ab08e23ed83d503301c";
        public static string aa6e53e1d713b3c5cf427063e670a09c() => "c2e3dee28e074d2cc9072af33bc3a6bf";
        public static string ca7f182ea30279b9070ebe97f3dc86cf() => "c1a83b8e728c4c841672b042e2ab6492";
        public static string d1308e80ee3d8313a13b165e0c37e453() => "cb4495185d7ff4659afc27d6ff76de95";
        public static string c4df65aecd51e81cc49eaa6cd834fe86() => "c8048ec43968cd4cd8f295851e2fcc9f";
        public static string c60ff30710ea03bb7677d7e6bd7c3913() => "f39a749da8b644beb6630e6422fcad4e";
        public static string ce3334387d623d550b812c6f09d9d121() => "c07a91731983801a469f1b9e166cacac";
        public static string ce93cdecbc9a2d2d25e6b7cb45ff6dd3() => "c2b36ecf1c5d648d9e39b33cc20dc6b4";
        public static string c7e2507df106cb62bf12cbcb3ec3b105() => "b99924b02ccb4e261753e0890579d91f";
        public static string c6f01bf4acb717c115fa63dc7bcfcb3a() => "cc879c23cd8d61e31f6c3d0c9762802e";
        public static string cb612e3e9b5fd5d3510c37fe187e5cab() => "fa215b7cfec50af7a5a3836ef49f76e4";
        public static string ca25404c387f665204fc14428ba662df() => "df07fcf55c85e72cbe3756349af2899c";
        public static string c671c3cdb6ccdaa39278ca2b1aaead67() => "dbe4d73f93eba260dc17c3a991ca3311";
        public static string ce6cd163ad19846af9e916feb37e5f24() => "c114cde4d4db9afdcc6ce53b49f4487c";
        public static string c1b64407d67c9f329a50d9167e362acf() => "c69951b7a76e157cece00dc68efa13b8";
        public static string c3f64d0535b0ec130cd43058a2bc2fce() => "c64f61c7cb0a6e750febfeb2a2ab265b";
        public static string ca324a72f4eda7624ab1eb6759142910() => "c5a282c2984e4fc97c4c15929d7c5565";
    }
}
