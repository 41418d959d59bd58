/*
 * Finds the ExoPlayer text renderer and toggles closed captions by overriding or clearing its
 * track selection. CheckAndSetClosedCaptions must run once the selector has mapped tracks to store
 * the renderer index and track groups. Until then Exists is false and SetClosedCaptioning does
 * nothing.
 */
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;

namespace BrasaNo.Droid.Utilities
{
	internal class ClosedCaptioningManager
	{
		private readonly DefaultTrackSelector _TrackSelector;

		private readonly SimpleExoPlayer _ExoPlayer;

		private int _RendererIndex;

		private TrackGroupArray _TrackGroups;

		public ClosedCaptioningManager( DefaultTrackSelector trackSelector, SimpleExoPlayer exoPlayer )
		{
			_TrackSelector = trackSelector;
			_ExoPlayer = exoPlayer;
		}

		public bool Active
		{
			get;
			private set;
		}

		public bool Exists
		{
			get
			{
				return _TrackGroups != null;
			}
		}

		public void CheckAndSetClosedCaptions()
		{
			var mappedTrackInfo = _TrackSelector.CurrentMappedTrackInfo;
			if( mappedTrackInfo != null )
			{
				// The first text renderer with non-empty track groups wins. If none is found, the
				// previously stored values are left as they were.
				for( var i = 0; i < mappedTrackInfo.RendererCount; i++ )
				{
					var trackGroups = mappedTrackInfo.GetTrackGroups( i );
					if( trackGroups.IsEmpty == false && _ExoPlayer.GetRendererType( i ) == C.TrackTypeText )
					{
						_TrackGroups = trackGroups;
						_RendererIndex = i;

						break;
					}
				}
			}
		}

		public void SetClosedCaptioning( bool active )
		{
			// Active is left unchanged when no caption track was found.
			if( Exists == false )
			{
				return;
			}

			if( active )
			{
				//  Index 0 is always English Subtitles, 1 is English Closed Captioning
				var selectionOverride = new DefaultTrackSelector.SelectionOverride( 0, new int[ 2 ] );

				var parametersBuilder = _TrackSelector.BuildUponParameters();
				parametersBuilder.SetSelectionOverride( _RendererIndex, _TrackGroups, selectionOverride );
				_TrackSelector.SetParameters( parametersBuilder );
				Active = true;
			}
			else
			{
				var overridesBuilder = _TrackSelector.BuildUponParameters();
				// Clearing the override returns that renderer to the selector's default choice.
				overridesBuilder.ClearSelectionOverrides( _RendererIndex );
				_TrackSelector.SetParameters( overridesBuilder );
				Active = false;
			}
		}
	}
}
