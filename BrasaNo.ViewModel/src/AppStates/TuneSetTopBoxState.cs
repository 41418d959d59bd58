/*
 * Immutable request to tune a set-top box, whose source is a choice of either a channel or a
 * recording; Empty pairs that choice's Invalid value with a null set-top box.
 */
using RaltaTix.Functional;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.AppStates
{
	public class TuneSetTopBoxState
	{
		public TuneSetTopBoxState(
			Choice<ChannelModel, RecordingModel> tuneSource,
			SetTopBox setTopBox
			)
		{
			TuneSource = tuneSource;
			SetTopBox = setTopBox;
		}

		public static TuneSetTopBoxState Empty { get; } =
			new TuneSetTopBoxState(
				Choice<ChannelModel, RecordingModel>.Invalid,
				null
				);

		public Choice<ChannelModel, RecordingModel> TuneSource { get; }

		public SetTopBox SetTopBox { get; }
	}
}
