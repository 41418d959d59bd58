/*
 * Wraps a guide program found by search together with its channel and any matching recording for
 * display. Recording can be set again after construction.
 */
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using IS.AppBases.VM;

namespace BrasaNo.ViewModel.Search.Wrappers
{
	public class SearchGuideResultGuide : NotifyPropertyChangedBase
	{
		public ChannelModel Channel { get; }

		public IProgram Program { get; }

		private RecordingModel _Recording;
		public RecordingModel Recording
		{
			get => _Recording;
			set => SetProperty(ref _Recording, value, nameof(Recording));
		}

		/// <summary>
		/// Uses the first text that is not blank: episode title, then description, then program
		/// title. For example, a blank episode title with description "Live final" gives "Live
		/// final".
		/// </summary>
		public string Title
		{
			get
			{
				var result = "";

				if (string.IsNullOrWhiteSpace(Program.EpisodeTitle))
				{
					if (string.IsNullOrWhiteSpace(Program.Description))
					{
						result = Program.ProgramTitle;
					}
					else
					{
						result = Program.Description;
					}
				}
				else
				{
					result = Program.EpisodeTitle;
				}

				return result;
			}
		}

		public SearchGuideResultGuide(ChannelModel channel, IProgram program, RecordingModel recording)
		{
			Channel = channel;
			Program = program;
			Recording = recording;
		}
	}
}
