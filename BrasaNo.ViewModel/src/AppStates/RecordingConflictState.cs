/*
 * Immutable snapshot of a recording request that has conflicts: the set-top box, channel, program
 * and folder it targets, its tune, padding and restart options, and the conflicting ids. Every
 * property is read-only and set once by the constructor, so any change means building a new
 * instance.
 */
using System.Collections.Immutable;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Folders.Models;

namespace BrasaNo.ViewModel.AppStates
{
	public class RecordingConflictState
	{
		/// <summary>
		/// Stores each argument as given, with no checks, so null references and any padding values
		/// pass straight through.
		/// </summary>
		public RecordingConflictState(
			bool isProcessing,
			SetTopBox dvR,
			ChannelModel channel,
			IProgram program,
			FolderModel folder,
			bool autoTune,
			int paddingBefore,
			int paddingAfter,
			bool restartRecording,
			ImmutableList<uint> conflictIds
			)
		{
			IsProcessing = isProcessing;
			DvR = dvR;
			Channel = channel;
			Program = program;
			Folder = folder;
			AutoTune = autoTune;
			PaddingBefore = paddingBefore;
			PaddingAfter = paddingAfter;
			RestartRecording = restartRecording;
			ConflictIds = conflictIds;
		}

		/// <summary>
		/// A single shared instance with all references null, flags false and paddings zero, but
		/// ConflictIds is an empty list rather than null, so it can be enumerated without a null
		/// check.
		/// </summary>
		public static RecordingConflictState Empty { get; } =
			new RecordingConflictState(
				false,
				null,
				null,
				null,
				null,
				false,
				0,
				0,
				false,
				ImmutableList<uint>.Empty
				);

		public bool IsProcessing { get; }

		public SetTopBox DvR { get; }

		public ChannelModel Channel { get; }

		public IProgram Program { get; }

		public FolderModel Folder { get; }

		public bool AutoTune { get; }

		public int PaddingBefore { get; }

		public int PaddingAfter { get; }

		public bool RestartRecording { get; }

		public ImmutableList<uint> ConflictIds { get; }
	}
}
