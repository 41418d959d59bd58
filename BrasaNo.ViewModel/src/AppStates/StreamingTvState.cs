using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.Vod;

namespace BrasaNo.ViewModel.AppStates
{
	/// <summary>
	/// One state covers live channels, recordings and on-demand rentals; IsRecording and IsVod tell
	/// which source applies, and the other source fields may be null.
	/// </summary>
	public class StreamingTvState
	{
		public StreamingTvState(
            IProgram program,
            RecordingModel recording,
            StreamingChannelModel streamingChannelModel,
            VodItem rental,
			string cDvRSystemsAddress,
            bool isRecording,
            bool isVod,
			bool resume
			)
		{
			Program = program;
            Recording = recording;
            StreamingChannelModel = streamingChannelModel;
            // The address is assigned before Rental, unlike the parameter order; the order has no
            // effect since each property is set once.
            CDvRSystemsAddress = cDvRSystemsAddress;
            IsRecording = isRecording;
            IsVod = isVod;
			Rental = rental;
			Resume = resume;
		}

		/// <summary>
		/// Empty has every source null and every flag false, so nothing is selected to stream.
		/// </summary>
		public static StreamingTvState Empty { get; } =
			new StreamingTvState(
				null,
                null,
				null,
				null,
				null,
                false,
                false,
                false
				);

		/// <summary>
		/// This is the normal IProgram object.
		/// </summary>
		public IProgram Program { get; }

        /// <summary>
        /// This is the recording object.
        /// </summary>
		public RecordingModel Recording { get; }

        /// <summary>
        /// This is the specific streaming tv object.
        /// </summary>
		public StreamingChannelModel StreamingChannelModel { get; }

        /// <summary>
        /// This is the vod rental
        /// </summary>
		public VodItem Rental { get; }

		/// <summary>
		/// This is the stream source for internet streams.
		/// </summary>
        public string CDvRSystemsAddress { get; }

        /// <summary>
        /// This is the flag that determines that this is a cloud recording (or internet stream).
        /// </summary>
        public bool IsRecording { get; }

        /// <summary>
        /// This determines that this is a vod stream
        /// </summary>
        public bool IsVod { get; }

		/// <summary>
		/// Determines if this is a resume
		/// </summary>
		public bool Resume { get; }
	}
}
