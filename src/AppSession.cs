/*
 * Holds the changing state of one collection run: its settings, paging position, flags, gathered
 * lists and insert, update and ignore counts. The constructor gives every member a starting value,
 * so no list is null after construction. SetData later replaces the result and log lists and
 * refreshes the timestamp.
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

		public bool IsDebug { get; set; }

		public bool IsLoadImage { get; set; }

		public int Page { get; set; }

		public int ScrollKe { get; set; }

		public bool IsProcessing { get; set; }

		public bool IsStopScroll { get; set; }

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

		public AppSession(string code, string name, AppSettings cfg)
		{
			Code = code;
			Name = name;
			LastProcess = "";
			SearchKeyword = "";
			Category = global::Module1.SERT("ꝕꝧꝲ\uA637Ꝫ\uA637ꝭ", 422749958);
			TargetLimit = 10;
			IsDebug = false;
			IsLoadImage = false;
			// Page and ScrollKe both start at 1, so counting is one-based.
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
			// LastUpdate is always set from UtcNow, here and in SetData, so its values compare
			// consistently.
			LastUpdate = DateTime.UtcNow;
		}

		/// <summary>
		/// Stores the given list references themselves, not copies, so later changes by the caller
		/// show here. Null arguments are stored as they are.
		/// </summary>
		public void SetData(List<Lead> results, List<Log> logs)
		{
			Results = results;
			Logs = logs;
			LastUpdate = DateTime.UtcNow;
		}
	}
}
