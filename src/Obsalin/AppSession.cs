/*
 * Holds the changing state of one scraping session as plain get/set properties over private
 * fields, with no checks or locking of its own. The constructor gives every field a starting
 * value: empty strings, page and scroll position at 1, a target limit of 10, flags off, zero
 * counters and empty lists. Because the lists start empty rather than null, callers can read or
 * add to them straight away. SetData swaps in new result and log lists in one call and stamps the
 * time of that change.
 */
using System.Collections.Generic;
using System;
namespace Obsalin
{
   public class AppSession{
      private string _code;
      private string _name;
      private string _lastProcess;
      private string _searchKeyword;
      private string _category;
      /// <summary>
      /// Starts at 10 in the constructor; nothing in this class enforces it against Targets or
      /// Results.
      /// </summary>
      private int _targetLimit;
      private bool _isDebug;
      private bool _isLoadImage;
      /// <summary>
      /// Page and ScrollKe both start counting at 1, not 0.
      /// </summary>
      private int _page;
      private int _scrollKe;
      /// <summary>
      /// Both run flags start false and change only when a caller sets them.
      /// </summary>
      private bool _isProcessing;
      private bool _isStopScroll;
      private AppSettings _cfg;
      private List<LeadTarget> _targets;
      private List<Lead> _results;
      private List<Log> _logs;
      /// <summary>
      /// Two separate id lists that this class never links or deduplicates, so any duplicate check
      /// is left to the code that adds to them.
      /// </summary>
      private List<string> _listIds;
      private List<string> _listIdsStr;
      /// <summary>
      /// Insert, update and ignore counts start at 0 and are never incremented here; callers keep
      /// them in step with the work done.
      /// </summary>
      private int _jmlInsert;
      private int _jmlUpdate;
      private int _jmlIgnored;
      /// <summary>
      /// Held in UTC. Only the constructor and SetData refresh it, so assigning Results or Logs
      /// directly leaves it unchanged.
      /// </summary>
      private DateTime _lastUpdate;

      public string Code{
         get{
            return _code;
         }

         set
         {
            _code = value;
         }
      }
      public string Name{
         get{
            return _name;
         }

         set
         {
            _name = value;
         }
      }
      public string LastProcess{
         get{
            return _lastProcess;
         }

         set
         {
            _lastProcess = value;
         }
      }
      public string SearchKeyword{
         get{
            return _searchKeyword;
         }

         set
         {
            _searchKeyword = value;
         }
      }
      public string Category{
         get{
            return _category;
         }

         set
         {
            _category = value;
         }
      }
      public int TargetLimit{
         get{
            return _targetLimit;
         }

         set
         {
            _targetLimit = value;
         }
      }
      public bool IsDebug{
         get{
            return _isDebug;
         }

         set
         {
            _isDebug = value;
         }
      }
      public bool IsLoadImage{
         get{
            return _isLoadImage;
         }

         set
         {
            _isLoadImage = value;
         }
      }
      public int Page{
         get{
            return _page;
         }

         set
         {
            _page = value;
         }
      }
      public int ScrollKe{
         get{
            return _scrollKe;
         }

         set
         {
            _scrollKe = value;
         }
      }
      public bool IsProcessing{
         get{
            return _isProcessing;
         }

         set
         {
            _isProcessing = value;
         }
      }
      public bool IsStopScroll{
         get{
            return _isStopScroll;
         }

         set
         {
            _isStopScroll = value;
         }
      }
      public AppSettings Cfg{
         get{
            return _cfg;
         }

         set
         {
            _cfg = value;
         }
      }
      public List<LeadTarget> Targets{
         get{
            return _targets;
         }

         set
         {
            _targets = value;
         }
      }
      public List<Lead> Results{
         get{
            return _results;
         }

         set
         {
            _results = value;
         }
      }
      public List<Log> Logs{
         get{
            return _logs;
         }

         set
         {
            _logs = value;
         }
      }
      public List<string> ListIds{
         get{
            return _listIds;
         }

         set
         {
            _listIds = value;
         }
      }
      public List<string> ListIdsStr{
         get{
            return _listIdsStr;
         }

         set
         {
            _listIdsStr = value;
         }
      }
      public int JmlInsert{
         get{
            return _jmlInsert;
         }

         set
         {
            _jmlInsert = value;
         }
      }
      public int JmlUpdate{
         get{
            return _jmlUpdate;
         }

         set
         {
            _jmlUpdate = value;
         }
      }
      public int JmlIgnored{
         get{
            return _jmlIgnored;
         }

         set
         {
            _jmlIgnored = value;
         }
      }
      public DateTime LastUpdate{
         get{
            return _lastUpdate;
         }

         set
         {
            _lastUpdate = value;
         }
      }

      /// <summary>
      /// cfg is stored as given, so a null cfg leaves Cfg null. Each list is created fresh, so two
      /// sessions never share a collection unless a caller assigns one.
      /// </summary>
      public AppSession(string code, string name, AppSettings cfg)
      {
         Code = code;
         Name = name;
         LastProcess = "";
         SearchKeyword = "";
         Category = "";
         TargetLimit = 10;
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
         // UtcNow, not local time, so comparing it with DateTime.Now values needs a conversion
         // first.
         LastUpdate = DateTime.UtcNow;
      }

      /// <summary>
      /// Replaces the list references rather than copying items, so the session and the caller
      /// share the same lists afterwards. Passing null leaves Results or Logs null.
      /// </summary>
      public void SetData(List<Lead> results, List<Log> logs)
      {
         Results = results;
         Logs = logs;
         // Refreshed after both lists are swapped, marking the moment the session data last
         // changed.
         LastUpdate = DateTime.UtcNow;
      }
   }
}
