/*
 * Plain data classes holding a thumbnail result: an interval in seconds plus a list of thumbnail
 * URL entries.
 */
using System.Collections.Generic;

namespace BrasaNo.ViewModel.StreamingTv
{
	public class ThumbnailUrl
	{
		public string thumbnailUrl { get; set; }
	}
	public class ThumbnailJsonResult
	{
		public long intervalSecs { get; set; }
		public List<ThumbnailUrl> thumbnailList { get; set; }
		/// <summary>
		/// Starts with a zero interval and an empty list, so thumbnailList is non-null unless
		/// reassigned.
		/// </summary>
		public ThumbnailJsonResult()
		{
			this.intervalSecs = 0;
			this.thumbnailList = new List<ThumbnailUrl>();
		}
	}
}
