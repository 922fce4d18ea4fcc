/*
 * Holds the mutable state of one session. The constructor gives every property a starting value:
 * empty strings, page and scroll counters at 1, a target limit of 10, false flags, zero counters
 * and new empty lists. It also stamps LastUpdate with the current UTC time. SetData later swaps in
 * new result and log lists and restamps the time.
 */
using Obsalin.Shared;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// Holds the settings, collected data and counters of one session.
    /// </summary>
    public class AppSession
    {
        public string Code { set; get; }
        public string Name { set; get; }
        public string LastProcess { set; get; }
        public string SearchKeyword { set; get; }
        public string Category { set; get; }
        public int TargetLimit { set; get; }
        public bool IsDebug { set; get; }
        public bool IsLoadImage { set; get; }
        public int Page { set; get; }
        public int ScrollKe { set; get; }
        public bool IsProcessing { set; get; }
        public bool IsStopScroll { set; get; }
        public AppSettings Cfg { set; get; }
        public List<LeadTarget> Targets { set; get; }
        public List<Lead> Results { set; get; }
        public List<Log> Logs { set; get; }
        public List<string> ListIds { set; get; }
        public List<string> ListIdsStr { set; get; }
        public int JmlInsert { set; get; }
        public int JmlUpdate { set; get; }
        public int JmlIgnored { set; get; }
        public DateTime LastUpdate { set; get; }

        /// <summary>
        /// Arguments are stored as given, with no null checks.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            // Text properties start as empty strings, so reading one before it is set yields ""
            // rather than null.
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            // Page and ScrollKe both count from 1, not 0.
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Replaces the stored results and logs and refreshes the update time.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The lists are kept by reference, so later changes the caller makes through them show
            // up here, and a null argument is stored as null.
            Results = results;
            Logs = logs;
            // The time is refreshed on every call, even when the same lists are passed again.
            LastUpdate = DateTime.UtcNow;
        }
    }
}
