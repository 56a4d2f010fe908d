/*
 * Keeps one account's crawl state in a single mutable object. The constructor gives every field a
 * starting value. SetData later swaps in new result and log lists. SetData leaves the counters,
 * page, scroll position and target queue alone, so they keep their values across a data swap.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// Represents a single account session with its own crawl state and
    /// filter configuration.  Allows multiple accounts to be crawled concurrently.
    /// </summary>
    public class AppSession
    {
        /// <summary>Unique session identifier.</summary>
        public string Code { get; set; }

        /// <summary>Human-readable display name.</summary>
        public string Name { get; set; }

        /// <summary>Description of the last process step.</summary>
        public string LastProcess { get; set; }

        /// <summary>Keyword used in search-based scope.</summary>
        public string SearchKeyword { get; set; }

        /// <summary>Category label.</summary>
        public string Category { get; set; }

        /// <summary>Max leads to extract per run.</summary>
        public int TargetLimit { get; set; }

        /// <summary>Enable verbose logging.</summary>
        public bool IsDebug { get; set; }

        /// <summary>Enable image loading in the embedded browser.</summary>
        public bool IsLoadImage { get; set; }

        /// <summary>Current list page (1-based).</summary>
        public int Page { get; set; }

        /// <summary>Tracks scroll progress.</summary>
        public int ScrollKe { get; set; }

        /// <summary>Whether this session's crawl is currently running.</summary>
        public bool IsProcessing { get; set; }

        /// <summary>Whether scrolling of the current page should stop.</summary>
        public bool IsStopScroll { get; set; }

        /// <summary>Runtime settings for this session.</summary>
        public AppSettings Cfg { get; set; }

        /// <summary>Queue of listing targets still to be opened (per-session).</summary>
        public List<LeadTarget> Targets { get; set; }

        /// <summary>Leads already extracted.</summary>
        public List<Lead> Results { get; set; }

        /// <summary>Sequential step log for this session.</summary>
        public List<Log> Logs { get; set; }

        /// <summary>Listing ids collected in this session.</summary>
        public List<string> ListIds { get; set; }

        /// <summary>Listing id strings seen in this session.</summary>
        public List<string> ListIdsStr { get; set; }

        /// <summary>Count of leads inserted.</summary>
        public int JmlInsert { get; set; }

        /// <summary>Count of leads updated.</summary>
        public int JmlUpdate { get; set; }

        /// <summary>Count of leads skipped.</summary>
        public int JmlIgnored { get; set; }

        /// <summary>Timestamp of the last data change.</summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Initializes all collections so callers never encounter null references.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            // Code and Name are stored as passed, with no check for null or empty values.
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // A fresh run starts with a limit of 10 leads, and with debug and image loading off.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            // Page and ScrollKe both begin at 1, in line with the 1-based page numbering.
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            // The cfg argument is assigned without any check, so a null argument stays null here.
            Cfg = cfg;
            // Each session gets its own new lists, so one account's targets, results and ids never
            // share list storage with another account's.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            // The counters start at zero and are raised only by callers.
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // LastUpdate is taken in UTC, so compare it with UTC times rather than local clock
            // values.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Replaces result and log lists and stamps the time of the change.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The lists are stored as given, not copied, so later changes the caller makes to them
            // also show up in this session.
            Results = results;
            Logs = logs;
            // The stamp is taken after both assignments, so it marks the moment the new data is in
            // place.
            LastUpdate = DateTime.UtcNow;
        }
    }
}
