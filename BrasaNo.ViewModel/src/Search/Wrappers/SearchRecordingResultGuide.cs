/*
 * Wraps a recording found by search together with its channel for display, and derives a display
 * title from the recording.
 */
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using IS.AppBases.VM;

namespace BrasaNo.ViewModel.Search.Wrappers
{
	public class SearchRecordingResultGuide : NotifyPropertyChangedBase
	{
		public ChannelModel Channel { get; }

		private RecordingModel _Recording;
		public RecordingModel Recording
		{
			get => _Recording;
			set => SetProperty(ref _Recording, value, nameof(Recording));
		}

		public string Title
		{
			get
			{
				var result = "";

				if (string.IsNullOrWhiteSpace(Recording.EpisodeTitle))
				{
					// Details may be null. The null-conditional then passes null to
					// IsNullOrWhiteSpace, which returns true, so a recording with no details falls
					// back to its title.
					if (string.IsNullOrWhiteSpace(Recording.Details?.Synopsis))
					{
						result = Recording.Title;
					}
					else
					{
						result = Recording.Details.Synopsis;
					}
				}
				else
				{
					result = Recording.EpisodeTitle;
				}

				return result;
			}
		}

		public SearchRecordingResultGuide(RecordingModel recording, ChannelModel channel)
		{
			Channel = channel;
			Recording = recording;
		}
	}
}
