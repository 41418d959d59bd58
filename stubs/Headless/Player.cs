// Stand-in for the platform video player (020's missing VideoPlayerRenderer over ExoPlayer): plays the HLS playlist
// that the page's VideoPlayer names, reports it prepared and playing with its position moving, and on close hands
// the app the playback metrics (FINISHPLAYBACKMESSAGE), as the Android host does.
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using BrasaNo.Common;
using BrasaNo.CustomControls;
using Xamarin.Forms;

namespace Headless
{
    public class Player
    {
        static readonly HttpClient Http = new HttpClient();
        static Player _Current;

        readonly VideoPlayer _View;
        readonly VideoPlaybackMetrics _Metrics = new VideoPlaybackMetrics();
        Timer _Clock;
        string _Url;
        bool _Playing, _Live;
        long _Duration;

        /// <summary>Gives every VideoPlayer that a page brings a player, as the renderer would.</summary>
        public static void Watch(Application app)
        {
            app.DescendantAdded += (s, e) => { if (e.Element is VideoPlayer view) new Player(view); };
            app.DescendantRemoved += (s, e) => { if (e.Element is VideoPlayer view && _Current?._View == view) _Current.Close(); };
        }

        /// <summary>What the player shows, as a line under the screen.</summary>
        public static string Shown() => _Current?._Url == null ? "" : Environment.NewLine + "(player) " + (_Current._Playing ? "playing " : "paused ") + _Current._Url;

        Player(VideoPlayer view)
        {
            _View = view;
            view.GetIsPlaying = () => _Playing;
            view.GetPosition = () => _Metrics.mPosition;
            view.GetDuration = () => _Duration;
            view.PlayVideo += (s, e) => Play(true);
            view.PauseVideo += (s, e) => { _Metrics.mPauseCount++; Play(false); };
            view.JumpVideo += (s, ms) => { if (ms > 0) _Metrics.mFfwdCount++; else _Metrics.mRewCount++; Move(_Metrics.mPosition + ms); };
            view.SeekVideo += (s, ms) => Move(ms);
            view.RestartVideo += (s, e) => Move(0);
            view.GoToLiveVideo += (s, e) => Move(_Duration);
            view.StopVideo += (s, e) => Close();
            view.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(VideoPlayer.VideoUrl)) Open(); };
            Open();
        }

        /// <summary>Fetches the playlist the URL names; its segments give the length (a live one has no end).</summary>
        async void Open()
        {
            var url = _View.VideoUrl;
            if (string.IsNullOrEmpty(url) || url == _Url) return;
            _Current = this;
            _Url = url;
            try
            {
                var playlist = await Http.GetStringAsync(url);
                _Live = !playlist.Contains("#EXT-X-ENDLIST");
                _Duration = (long)(playlist.Split('\n').Where(l => l.StartsWith("#EXTINF:")).Sum(l => double.Parse(l.Substring(8).TrimEnd(','))) * 1000);
                Device.BeginInvokeOnMainThread(() =>
                {
                    _View.OnActiveVideoUrlChanged(url);
                    _View.OnDurationChanged(_Duration);
                    _View.OnLoadingChanged(false);
                    _View.OnPrepared();
                    Move(_View.StartPosition ?? (_Live ? _Duration : 0));
                    Play(true);
                    MessagingCenter.Send<object>(this, "USEDEVICEMESSAGE");
                });
                _Clock = _Clock ?? new Timer(_ => Device.BeginInvokeOnMainThread(Tick), null, 1000, 1000);
            }
            catch (Exception e)
            {
                Device.BeginInvokeOnMainThread(() => _View.OnError(e.Message));
            }
        }

        void Tick()
        {
            if (!_Playing) return;
            if (_Live) _View.OnDurationChanged(_Duration += 1000);
            Move(_Metrics.mPosition + 1000);
            if (!_Live && _Metrics.mPosition >= _Duration) { Play(false); _View.OnPlaybackFinished(true); }
        }

        void Play(bool playing)
        {
            _Playing = playing;
            _View.OnPlaybackChanged();
        }

        void Move(long position)
        {
            _Metrics.mPosition = Math.Max(0, Math.Min(position, _Duration));
            _View.OnPositionChanged(_Metrics.mPosition);
        }

        /// <summary>The player closes: playback ends and the app gets the metrics.</summary>
        void Close()
        {
            if (_Current != this) return;
            _Current = null;
            _Clock?.Dispose();
            _Playing = false;
            _View.OnVideoClosing();
            MessagingCenter.Send<object, VideoPlaybackMetrics>(this, "FINISHPLAYBACKMESSAGE", _Metrics);
        }
    }
}
