// Stand-in for the Adivery ad network's Unity plug-in; no ads are served. A prepared placement loads
// on the next frame, a shown rewarded ad closes as watched to the end (unless the host has it closed
// early), and an empty or unprepared placement raises OnError.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AdiveryUnity
{
    public class AdiveryError
    {
        public string PlacementId { get; }
        public string Reason { get; }
        public AdiveryError(string placementId, string reason) { PlacementId = placementId; Reason = reason; }
    }

    public class AdiveryReward
    {
        public bool IsRewarded { get; }
        public AdiveryReward(bool isRewarded) { IsRewarded = isRewarded; }
    }

    public class AdiveryListener
    {
        public event EventHandler<AdiveryError> OnError;
        public event EventHandler<string> OnInterstitialAdLoaded;
        public event EventHandler<string> OnRewardedAdLoaded;
        public event EventHandler<AdiveryReward> OnRewardedAdClosed;

        internal void Error(AdiveryError error) => OnError?.Invoke(this, error);
        internal void Loaded(string placementId, bool rewarded) => (rewarded ? OnRewardedAdLoaded : OnInterstitialAdLoaded)?.Invoke(this, placementId);
        internal void Closed(AdiveryReward reward) => OnRewardedAdClosed?.Invoke(this, reward);
    }

    public static class Adivery
    {
        static readonly Dictionary<string, bool> placements = new Dictionary<string, bool>();
        static readonly HashSet<string> loaded = new HashSet<string>();
        static readonly List<AdiveryListener> listeners = new List<AdiveryListener>();
        static readonly Queue<Action> pending = new Queue<Action>();
        static GameObject dispatcher;

        /// <summary>The banners made since Configure, for the host to read.</summary>
        public static readonly List<BannerAd> Banners = new List<BannerAd>();
        /// <summary>Set by the host: the next rewarded ad shown is closed before its end.</summary>
        public static bool CloseNextEarly { get; set; }
        static string AppId;

        public static void Configure(string appId)
        {
            AppId = appId;
            placements.Clear();
            loaded.Clear();
            listeners.Clear();
            pending.Clear();
            Banners.Clear();
        }

        public static void PrepareInterstitialAd(string placementId) => Prepare(placementId, false);

        public static void PrepareRewardedAd(string placementId) => Prepare(placementId, true);

        public static void AddListener(AdiveryListener listener) => listeners.Add(listener);

        public static bool IsLoaded(string placementId) => loaded.Contains(placementId);

        public static void Show(string placementId)
        {
            if (!loaded.Contains(placementId))
            {
                Later(() => Each(l => l.Error(new AdiveryError(placementId, "no ad is loaded for this placement"))));
                return;
            }
            Debug.Log("Adivery shows " + placementId);
            if (!placements[placementId]) return;
            var reward = new AdiveryReward(!CloseNextEarly);
            CloseNextEarly = false;
            Later(() => Each(l => l.Closed(reward)));
        }

        static void Prepare(string placementId, bool rewarded)
        {
            if (string.IsNullOrEmpty(AppId) || string.IsNullOrEmpty(placementId))
            {
                Later(() => Each(l => l.Error(new AdiveryError(placementId, string.IsNullOrEmpty(AppId) ? "Adivery is not configured" : "empty placement id"))));
                return;
            }
            placements[placementId] = rewarded;
            Later(() =>
            {
                loaded.Add(placementId);
                Each(l => l.Loaded(placementId, rewarded));
            });
        }

        static void Each(Action<AdiveryListener> action)
        {
            foreach (var l in listeners.ToArray()) action(l);
        }

        /// <summary>Runs the callback on a later frame, as the SDK answers from its own thread.</summary>
        internal static void Later(Action callback)
        {
            pending.Enqueue(callback);
            if (dispatcher) return;
            dispatcher = new GameObject("Adivery");
            UnityEngine.Object.DontDestroyOnLoad(dispatcher);
            dispatcher.AddComponent<Dispatcher>();
        }

        class Dispatcher : MonoBehaviour
        {
            void Update()
            {
                for (int n = pending.Count; n > 0; n--) pending.Dequeue()();
            }
        }
    }

    public class BannerAd
    {
        readonly string placementId;
        public int Position { get; }
        public bool IsLoaded { get; private set; }
        public bool IsShown { get; private set; }
        public event EventHandler OnAdLoaded;

        /// <summary>
        /// The type argument is ignored in this stub, while the Adivery plug-in uses it to choose
        /// the banner's size.
        /// </summary>
        public BannerAd(string placementId, int type, int position)
        {
            this.placementId = placementId;
            Position = position;
            Adivery.Banners.Add(this);
        }

        public void LoadAd()
        {
            if (string.IsNullOrEmpty(placementId)) return;
            Adivery.Later(() =>
            {
                IsLoaded = true;
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Show() => IsShown = IsLoaded;

        public void Hide() => IsShown = false;
    }
}
