// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad is ready until the host says so; a shown ad reports the host's chosen result and is used up.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        // The placement used by IsReady() and Show() without an id.
        public const string DefaultPlacement = "video";

        static bool allReady;
        static readonly Dictionary<string, bool> ready = new Dictionary<string, bool>();

        // Host API.
        public static ShowResult NextResult = ShowResult.Finished;
        public static readonly List<string> shown = new List<string>();
        public static void SetReady(string placementId, bool isReady)
        {
            if (placementId == null) { allReady = isReady; ready.Clear(); }
            else ready[placementId] = isReady;
        }

        public static bool IsReady() { return IsReady(null); }
        public static bool IsReady(string placementId)
        {
            bool r;
            return ready.TryGetValue(placementId ?? DefaultPlacement, out r) ? r : allReady;
        }

        public static void Show() { Show(null, null); }
        public static void Show(string placementId) { Show(placementId, null); }
        public static void Show(string placementId, ShowOptions options)
        {
            var id = placementId ?? DefaultPlacement;
            if (!IsReady(id)) return;
            shown.Add(id);
            ready[id] = false;
            if (options != null && options.resultCallback != null) options.resultCallback(NextResult);
        }

        internal static void Reset()
        {
            allReady = false;
            ready.Clear();
            shown.Clear();
            NextResult = ShowResult.Finished;
        }
    }
}
