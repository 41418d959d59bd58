/*
 * Represents one guide program on a channel, either fully described or as an empty placeholder
 * slot, and keeps its times both as DateTime and as UTC second counts in ProgramStart and
 * ProgramEnd. SetProgramStart and SetProgramEnd update both forms together; assigning AirDateTime
 * or EndDateTime directly leaves the second counts unchanged. OnNow checks the second counts,
 * while CurrentlyAiring and FutureProgram compare DateTime.Now with the DateTime fields.
 * GetPosterAddress builds a poster URL from a host address.
 */
using System;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Utilities;
using SQLite;

namespace BrasaNo.ViewModel.Databases.UserDataContext.Models
{
	public class Program : IProgram
	{
		/// <summary>
		/// Shared placeholder built by the private constructor, so IsEmpty is true and every other
		/// value is default.
		/// </summary>
		public static Program Empty { get; } = new Program();

		/// <summary>
		/// This shouldn't count.
		/// </summary>
		[Ignore]
		public bool IsEmpty { get; } = false;

		public bool IsNew { get; }
		public bool IsLive { get; }
		public bool IsCloseCaptionAvailable { get; }
		public uint EpisodeNumber { get; }
		public uint ChannelNumber { get; }
		public string ChannelId { get; }
		public uint ProgramNumber { get; }
		public uint StarRating { get; }
		public uint GuideProviderStationId { get; }
		public string Id { get; }
		public string ProgramTitle { get; }
		public string EpisodeTitle { get; }
		public string Description { get; }
		public string OriginalAirDate { get; }
		public string BlackOutReason { get; }
		public DateTime AirDateTime { get; set; }
		public DateTime EndDateTime { get; set; }
		public long ProgramStart { get; set; }
		public long ProgramEnd { get; set; }
		[Ignore]
		public bool CurrentlyAiring => DateTime.Now >= AirDateTime && DateTime.Now < EndDateTime;
		[Ignore]
		public bool FutureProgram => DateTime.Now < AirDateTime;
		public global::UniversalSearch.ContentResolutions Resolution { get; }
		public string TypeOfShow { get; }
		public TvRatingEnum TvRating { get; }
		public RestartTvOptions RestartTvOptions { get; }
		public bool IsBlackedOut { get; }
		public string PosterAddress { get; }
	

		Program()
		{
			IsEmpty = true;
		}

		//For any programs that are empty that don't have set TvishGuideProviderStationIds but 
		//corresponding ChannelNumbers. Also a decent normal case.
		public Program(uint channelNumber, uint guideProviderStationId, string channelId, DateTime airDateTime,
			DateTime endDateTime)
		{
			// Placeholder slot with a channel and time span but no title or Id; IsEmpty is true
			// even though the times are set.
			IsEmpty = true;
			ChannelNumber = channelNumber;
			ChannelId = channelId;
			GuideProviderStationId = guideProviderStationId;
			AirDateTime = airDateTime;
			EndDateTime = endDateTime;
			ProgramStart = AirDateTime.GetUTCSeconds();
			ProgramEnd = EndDateTime.GetUTCSeconds();
		}

		public Program(bool isNew, bool isLive, bool isCloseCaptionAvailable, uint episodeNumber, uint channelNumber,
			string channelId, uint programNumber, uint starRating, string programTitle, string episodeTitle,
			string description, string originalAirDate, string programType, DateTime airDateTime, DateTime endDateTime,
			global::UniversalSearch.ContentResolutions resolution, TvRatingEnum tvRating, RestartTvOptions restartTvOptions,
			bool isBlackedOut, string blackOutReason, uint guideProviderStationId, string posterAddress)
		{
			// IsEmpty keeps its initializer value, false, in this constructor.
			IsNew = isNew;
			IsLive = isLive;
			IsCloseCaptionAvailable = isCloseCaptionAvailable;
			EpisodeNumber = episodeNumber;
			ChannelNumber = channelNumber;
			ChannelId = channelId;
			ProgramNumber = programNumber;
			StarRating = starRating;
			ProgramTitle = programTitle;
			EpisodeTitle = episodeTitle;
			Description = description;
			OriginalAirDate = originalAirDate;
			AirDateTime = airDateTime;
			EndDateTime = endDateTime;
			Resolution = resolution;
			TypeOfShow = programType;
			TvRating = tvRating;
			RestartTvOptions = restartTvOptions;
			IsBlackedOut = isBlackedOut;
			BlackOutReason = blackOutReason;
			GuideProviderStationId = guideProviderStationId;
			PosterAddress = posterAddress;
			// Joins the type, the program number padded to eight digits and the episode number
			// padded to four: type EP, program 123 and episode 7 give EP000001230007. It reads the
			// properties, so they must be assigned first.
			Id = $"{programType}{ProgramNumber:D8}{EpisodeNumber:D4}";
			ProgramStart = AirDateTime.GetUTCSeconds();
			ProgramEnd = EndDateTime.GetUTCSeconds();
		}

		public void SetProgramStart(DateTime airDateTime)
		{
			AirDateTime = airDateTime;
			ProgramStart = AirDateTime.GetUTCSeconds();
		}

		public void SetProgramEnd(DateTime endDateTime)
		{
			EndDateTime = endDateTime;
			ProgramEnd = EndDateTime.GetUTCSeconds();
		}

		public bool OnNow()
		{
			// The start is exclusive and the end inclusive: with ProgramStart 100 and ProgramEnd
			// 200, now 100 gives false and now 200 gives true, the opposite of CurrentlyAiring's
			// boundaries.
			var now = Utility.GetCurrentEpoch();

			if (now <= ProgramEnd && now > ProgramStart)
				return true;

			return false;
		}

		public string GetPosterAddress(string hostAddress)
		{
			// A null or empty PosterAddress falls back to the handler query built from
			// ProgramNumber and TypeOfShow; otherwise PosterAddress follows a slash, so img/1.jpg
			// becomes /img/1.jpg after the host URL.
			var programAddress = hostAddress.GetUrl() + (string.IsNullOrEmpty(PosterAddress)
				? $"/ProgramPosterHandler/?prognum={ProgramNumber}&progtype={TypeOfShow}"
				: "/" + PosterAddress);
			return programAddress;
		}
	}
}
