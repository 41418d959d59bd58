/*
 * Immutable state for the modal that creates or edits a recording: the forced view type, the
 * channel and program, an existing recording or series rule, and a closing flag. Properties are
 * set once in the constructor, so opening, editing or closing the modal replaces the whole
 * instance.
 */
using CLProtoMessages;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;

namespace BrasaNo.ViewModel.AppStates
{
	public class UpsertRecordingState
	{
		public UpsertRecordingState(
			RecordingViewType forcedViewType,
			ChannelModel channel,
			IProgram program,
			RecordingModel recording,
            SeriesRuleModel seriesRule,
			bool closing
			)
		{
			ForcedViewType = forcedViewType;
			Channel = channel;
			Program = program;
			Recording = recording;
			SeriesRule = seriesRule;
			Closing = closing;
		}

		/// <summary>
		/// Defaults to the Both view type, with every model reference null and Closing false.
		/// </summary>
		public static UpsertRecordingState Empty { get; } =
			new UpsertRecordingState(
				RecordingViewType.Both,
				null,
				null,
				null,
				null,
				false
				);

		public RecordingViewType ForcedViewType { get; }

		public ChannelModel Channel { get; }

		public IProgram Program { get; }

		public RecordingModel Recording { get; }

		public SeriesRuleModel SeriesRule { get; }

		/// <summary>
		/// This is a flag that will tell the modal to close itself
		/// </summary>
		public bool Closing { get; }
	}
}
