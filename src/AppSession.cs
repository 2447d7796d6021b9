/*
 * Holds the mutable state of one session: search settings, paging and ScrollKe position, flags,
 * target and result lists, logs, two id lists and insert, update and ignore counters. The
 * constructor fills every field with a starting value. SetData later swaps in new result and log
 * lists and refreshes LastUpdate.
 */
using System;
using System.Collections.Generic;


namespace Obsalin
{
    public class AppSession
    {

         public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public Boolean IsDebug { get; set; }
        public Boolean IsLoadImage { get; set; }
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public Boolean IsProcessing { get; set; }
        public Boolean IsStopScroll { get; set; }

        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }

        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Page and ScrollKe start at 1 and TargetLimit at 6, while flags start false and counters
        /// at zero; every list gets a fresh empty instance, so callers can add to it without a null
        /// check.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;

            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 6;

            IsDebug = false;
            IsLoadImage = false;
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

            // LastUpdate is kept in UTC, as SetData also does.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the caller's list references rather than copies, so later edits to those lists
        /// show here; passing null leaves the property null. Counters, Targets and the id lists are
        /// untouched.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }

    }
}
