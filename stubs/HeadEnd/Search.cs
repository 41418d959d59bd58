// Stand-in for the operator's head-end: UniversalSearch (guide schedule, programme details, title/group/programme-number searches, on-demand titles and collections).
using System;
using System.Collections.Generic;
using System.Linq;
using IS.Protobuf;
using UniversalSearch;

namespace HeadEnd
{
    public class Search
    {
        private readonly State _State;
        private uint _DataSetId = 1;

        public Search(State state)
        {
            this._State = state;
        }

        private static long Epoch(DateTime time) => new DateTimeOffset(DateTime.SpecifyKind(time, DateTimeKind.Utc)).ToUnixTimeSeconds();

        private static DateTime FromEpoch(long seconds) => DateTimeOffset.FromUnixTimeSeconds(seconds).UtcDateTime;

        public Reply Handle(Request request)
        {
            var api = UniversalSearchAPI.ParseFrom(request.Body);
            var response = new UniversalSearchResponseAPI.Builder { RequestId = api.RequestId };
            if (api.HasGetGuideScheduleRequest)
                response.GetGuideScheduleResponse = this.Schedule(api.GetGuideScheduleRequest);
            if (api.HasGetGuideEntryDetailsRequest)
                response.GetGuideEntryDetailsResponse = this.Details(api.GetGuideEntryDetailsRequest);
            if (api.HasUniversalSearchRequest)
            {
                var results = new UniversalSearchResponse.Builder();
                foreach (var search in api.UniversalSearchRequest.RequestsList)
                    results.SearchResultsList.Add(this.Find(search));
                response.UniversalSearchResponse = results.Build();
            }
            if (api.HasGetVodTitlesRequest)
            {
                var titles = new GetVodTitlesResponse.Builder { DataSetId = this._DataSetId };
                foreach (var key in api.GetVodTitlesRequest.KeysList)
                {
                    var title = this._State.Data.VodTitles.FirstOrDefault(v => v.Id == key.AssetKey || v.Id.ToString() == key.AssetId);
                    if (title == null)
                        titles.UnknownKeysList.Add(key);
                    else
                        titles.VodEntryList.Add(this.VodEntry(title));
                }
                response.GetVodTitlesResponse = titles.Build();
            }
            if (api.HasGetVodTitleDetailsRequest)
            {
                var key = api.GetVodTitleDetailsRequest;
                var title = this._State.Data.VodTitles.FirstOrDefault(v => v.Id == key.AssetKey || v.Id.ToString() == key.AssetId);
                response.GetVodTitleDetailsResponse = title == null ? new GetVodTitleDetailsResponse.Builder { ErrorString = "Unknown title" }.Build()
                    : new GetVodTitleDetailsResponse.Builder { DataSetId = this._DataSetId, VodEntry = this.VodEntry(title), Details = this.VodDetails(title) }.Build();
            }
            if (api.HasGetVodListRequest)
                response.GetVodListResponse = this.VodList(api.GetVodListRequest);
            if (api.HasVodPlaybackTrackingRequest)
            {
                // A viewing session's figures (its play time, not the position), printed.
                var tracking = api.VodPlaybackTrackingRequest;
                Console.WriteLine($"VOD tracking: {tracking.AssetId} played {tracking.PlayTimeS} s, {tracking.NumPauses} pauses");
                response.VodPlaybackTrackingRequest = VodPlaybackTrackingResponse.DefaultInstance;
            }
            return Reply.Bytes(response.Build().ToByteArray(), "application/x-protobuf");
        }

        /// <summary>A collection, with the number of its titles given.</summary>
        private GroupEntryInfo Group(IGrouping<string, VodTitleData> titles) => new GroupEntryInfo.Builder { Id = (uint) this.Collections().IndexOf(titles.Key) + 1, Name = titles.Key, NumEntries = (uint) titles.Count(), TotalNumAssets = (uint) titles.Count() }.Build();

        private List<string> Collections() => this._State.Data.VodTitles.Select(v => v.Collection).Distinct().ToList();

        /// <summary>
        /// The airings of the asked channels (or stations) that overlap the asked time span.
        /// </summary>
        private GetGuideScheduleResponse Schedule(GetGuideScheduleRequest request)
        {
            var lower = FromEpoch(request.EpochTimeLower);
            var upper = request.EpochTimeUpper == 0 ? DateTime.MaxValue : FromEpoch(request.EpochTimeUpper);
            var channels = this._State.Data.Channels.Where(c => (request.ChannelNumbersList.Count == 0 && request.GuideProviderStnIdsList.Count == 0)
                || request.ChannelNumbersList.Contains(c.Number) || request.GuideProviderStnIdsList.Contains(c.Station));
            var response = new GetGuideScheduleResponse.Builder();
            foreach (var channel in channels)
            {
                var entry = new GuideChannelScheduleEntry.Builder { ChannelNumber = channel.Number, GuideProviderStnId = channel.Station };
                foreach (var airing in this._State.Guide.Where(a => a.Station == channel.Station && a.End > lower && a.Start < upper && (!request.NewOnly || a.IsNew)
                    && (!request.LiveOnly || a.Show.Type == "SP" || a.Show.Genre == "News") && (request.ProgramTypesCount == 0 || request.ProgramTypesList.Contains(a.Show.Type))))
                    entry.ScheduleEntriesList.Add(this.GuideEntry(airing, channel.Number));
                response.GuideScheduleEntriesList.Add(entry.Build());
            }
            return response.Build();
        }

        public GuideEntryInfo GuideEntry(Airing airing, uint channelNumber)
        {
            var show = airing.Show;
            var station = this._State.Station(airing.Station);
            var now = DateTime.UtcNow;
            return new GuideEntryInfo.Builder
            {
                ProgramType = show.Type,
                ProgramNumber = show.Series,
                EpisodeNumber = show.Type == "MV" ? 0 : (uint) airing.EpisodeNumber,
                AirDateTime = Epoch(airing.Start),
                EndDateTime = Epoch(airing.End),
                GuideProviderStationId = airing.Station,
                DisplayPosterAddress = $"ProgramPosterHandler/?prognum={show.Series}&progtype={show.Type}",
                IsNew = airing.IsNew,
                IsCloseCaptionAvailable = true,
                ContentResolution = station.Hd ? ContentResolutions.RES_HD : ContentResolutions.RES_SD,
                Title = show.Title,
                EpisodeTitle = show.Episode ?? "",
                Synopsis = show.Description ?? "",
                MpaaRating = show.Type == "MV" ? Mpaa(show.Rating) : MpaaRatings.MPAA_NONE,
                TvRating = show.Type == "MV" ? TvRatings.TV_NONE : Tv(show.Rating),
                FirstAirDate = show.Year > 0 ? $"{show.Year}-01-01" : airing.Start.ToString("yyyy-MM-dd"),
                IsLive = show.Type == "SP" || show.Genre == "News",
                StationNumber = channelNumber,
                RestartTvOptions = this._State.Channel(channelNumber)?.Restart == true && airing.Start <= now ? 1u : 0u
            }.Build();
        }

        private static MpaaRatings Mpaa(string rating) => rating switch { "G" => MpaaRatings.MPAA_G, "PG" => MpaaRatings.MPAA_PG, "PG-13" => MpaaRatings.MPAA_PG13, "R" => MpaaRatings.MPAA_R, "NC-17" => MpaaRatings.MPAA_NC17, _ => MpaaRatings.MPAA_NONE };

        private static TvRatings Tv(string rating) => rating switch { "TV-Y" => TvRatings.TV_Y, "TV-Y7" => TvRatings.TV_Y7, "TV-G" => TvRatings.TV_G, "TV-PG" => TvRatings.TV_PG, "TV-14" => TvRatings.TV_14, "TV-MA" => TvRatings.TV_MA, _ => TvRatings.TV_NONE };

        private GetGuideEntryDetailsResponse Details(GetGuideEntryDetailsRequest request)
        {
            var show = this._State.Data.Schedule.SelectMany(s => s.Shows).FirstOrDefault(s => s.Series == request.ProgramNumber);
            var response = new GetGuideEntryDetailsResponse.Builder { ProgramType = request.ProgramType, ProgramNumber = request.ProgramNumber, EpisodeNumber = request.EpisodeNumber };
            if (show == null)
                return response.Build();
            var details = new GuideEntryDetails.Builder
            {
                DisplayPosterAddress = $"ProgramPosterHandler/?prognum={show.Series}&progtype={show.Type}",
                Genre = show.Genre ?? "",
                Categories = show.Genre ?? "",
                SeasonNumber = show.Type == "EP" ? 1u : 0u,
                SeasonSequence = request.EpisodeNumber
            };
            uint priority = 1;
            foreach (var name in show.Cast)
                details.CastList.Add(new CastEntryInfo.Builder { Actor = new ActorEntryInfo.Builder { Id = (uint) Math.Abs(name.GetHashCode() % 100000), Name = name }.Build(), RoleType = "Actor", Priority = priority, IsMainCast = priority++ <= 2 }.Build());
            response.Details = details.Build();
            return response.Build();
        }

        /// <summary>
        /// A guide or on-demand search: by title text (groups of matching shows or titles), by
        /// group (the airings or titles in it) or by programme number, paged from page 0.
        /// </summary>
        private SearchResult Find(SearchRequest search)
        {
            var query = search.SearchQuery;
            var options = search.SearchOptions;
            uint perPage = search.ResultPerPage == 0 ? 20 : search.ResultPerPage;
            var result = new SearchResult.Builder { DataSetId = search.DataSetId == 0 ? this._DataSetId : search.DataSetId, Type = search.Type, QueryType = query.QueryType, ResultSetId = search.ResultSetId };
            var entries = new List<SearchResultEntry>();
            if (search.Type == SearchType.TYPE_VOD)
            {
                // A title search also finds the collections it names, and a collection's name finds its titles; a free-only
                // search holds (and counts) only the free ones.
                string text = query.QueryText ?? "";
                var vodTitles = this._State.Data.VodTitles.Where(v => options?.VodFilter?.FreeOnly != true || v.Price == 0).ToList();
                if (query.QueryType != SearchQueryType.QUERY_TYPE_GROUP)
                    foreach (var group in vodTitles.GroupBy(v => v.Collection).Where(c => c.Key.Contains(text, StringComparison.OrdinalIgnoreCase) && !c.Key.Equals(text, StringComparison.OrdinalIgnoreCase)))
                        entries.Add(new SearchResultEntry.Builder { GroupEntry = this.Group(group) }.Build());
                var titles = vodTitles.Where(v => query.QueryType == SearchQueryType.QUERY_TYPE_GROUP
                    ? v.Collection == query.GroupName || this.Collections().IndexOf(v.Collection) + 1 == query.Id
                    : v.Title.Contains(text, StringComparison.OrdinalIgnoreCase) || v.Collection.Equals(text, StringComparison.OrdinalIgnoreCase));
                entries.AddRange(titles.Select(v => new SearchResultEntry.Builder { VodEntry = this.VodEntry(v) }.Build()));
            }
            else
            {
                var now = DateTime.UtcNow;
                var channels = options?.GuideFilter?.FavoriteStationNumbersList;
                var airings = this._State.Guide.Where(a => a.End > now && this._State.Data.Channels.Any(c => c.Station == a.Station && (channels == null || channels.Count == 0 || channels.Contains(c.Number))));
                if (options?.NewOnly == true)
                    airings = airings.Where(a => a.IsNew);
                if (options?.GuideFilter?.LiveOnly == true)
                    airings = airings.Where(a => a.Show.Type == "SP" || a.Show.Genre == "News");
                if (query.QueryType == SearchQueryType.QUERY_TYPE_GROUP)
                    airings = airings.Where(a => a.Show.Series == query.Id || a.Show.Title == query.GroupName);
                else if (query.QueryType == SearchQueryType.QUERY_TYPE_PROGRAM_NUMBER)
                    airings = airings.Where(a => a.Show.Series == query.GuideProgramNumber);
                else if (query.QueryType == SearchQueryType.QUERY_TYPE_ACTOR || query.QueryType == SearchQueryType.QUERY_TYPE_ACTOR_NAME)
                    airings = airings.Where(a => a.Show.Cast.Any(n => n.Contains(query.QueryText ?? "", StringComparison.OrdinalIgnoreCase)));
                else if (query.QueryType == SearchQueryType.QUERY_TYPE_GENRE || query.QueryType == SearchQueryType.QUERY_TYPE_CATEGORY)
                    airings = airings.Where(a => string.Equals(a.Show.Genre, query.QueryText, StringComparison.OrdinalIgnoreCase));
                else if (query.QueryType != SearchQueryType.QUERY_TYPE_MOST_POPULAR)
                    airings = airings.Where(a => a.Show.Title.Contains(query.QueryText ?? "", StringComparison.OrdinalIgnoreCase) || (a.Show.Episode ?? "").Contains(query.QueryText ?? "", StringComparison.OrdinalIgnoreCase));
                var ordered = airings.OrderBy(a => a.Start).ToList();
                if (search.Type == SearchType.TYPE_GUIDE || query.QueryType == SearchQueryType.QUERY_TYPE_GROUP)
                    entries.AddRange(ordered.Select(a => new SearchResultEntry.Builder { GuideEntry = this.GuideEntry(a, this._State.ChannelOfStation(a.Station).Number) }.Build()));
                else
                    foreach (var group in ordered.GroupBy(a => a.Show.Series).OrderBy(g => g.First().Show.Title))
                    {
                        var first = group.First();
                        entries.Add(new SearchResultEntry.Builder
                        {
                            GroupEntry = new GroupEntryInfo.Builder
                            {
                                Id = first.Show.Series,
                                Name = first.Show.Title,
                                DisplayPosterAddress = $"ProgramPosterHandler/?prognum={first.Show.Series}&progtype={first.Show.Type}",
                                NumEntries = (uint) group.Count(),
                                TotalNumAssets = (uint) group.Count(),
                                GuideProviderStationId = first.Station,
                                GuideGroupClientDateTime = Epoch(first.Start),
                                GuideGroupStationNumber = this._State.ChannelOfStation(first.Station).Number,
                                ProgramType = first.Show.Type,
                                ProgramNumber = first.Show.Series,
                                MaxTvRating = Tv(first.Show.Rating),
                                MaxMpaaRating = Mpaa(first.Show.Rating)
                            }.Build()
                        }.Build());
                    }
            }
            result.TotalNumEntries = (uint) entries.Count;
            result.TotalNumAssets = (uint) entries.Count;
            result.AddRangeSearchResultEntries(entries.Skip((int) (search.PageNumber * perPage)).Take((int) perPage));
            return result.Build();
        }

        private GetVodListResponse VodList(GetVodListRequest request)
        {
            var response = new GetVodListResponse.Builder { DataSetId = this._DataSetId };
            var crumb = request.CategoryBreadcrumbsList.LastOrDefault();
            // Collections and their counts hold only the titles the request's filters let through.
            var titles = this._State.Data.VodTitles.Where(v => !request.FreeOnly || v.Price == 0).ToList();
            if (crumb == null)
                foreach (var group in titles.GroupBy(v => v.Collection))
                    response.CategoriesList.Add(this.Group(group));
            else
                response.AddRangeTitles(titles.Where(v => v.Collection == crumb.Name).Select(this.VodEntry));
            response.AddRangeCategoryBreadcrumbs(request.CategoryBreadcrumbsList);
            response.NumEntries = (uint) (response.CategoriesList.Count + response.TitlesList.Count);
            return response.Build();
        }

        public VodEntryInfo VodEntry(VodTitleData title)
        {
            var now = DateTime.UtcNow;
            return new VodEntryInfo.Builder
            {
                AssetKey = title.Id,
                ProviderId = "brasano.example",
                AssetId = title.Id.ToString(),
                Title = title.Title,
                // Relative: the app puts the on-demand server's address in front.
                DisplayPosterAddress = $"ProgramPosterHandler/?prognum={title.Id}&progtype=MV",
                MpaaRating = Mpaa(title.Rating),
                TvRating = Tv(title.Rating),
                Duration = (uint) title.Minutes * 60,
                PriceCents = (uint) Math.Round(title.Price * 100),
                LicensingWindowStart = Epoch(now.Date.AddDays(-30)),
                LicensingWindowEnd = Epoch(now.Date.AddDays(60)),
                ContentResolution = ContentResolutions.RES_HD,
                IsNew = title.Year >= now.Year - 3,
                OriginalAirDate = Epoch(new DateTime(title.Year, 1, 1))
            }.Build();
        }

        private VodEntryDetails VodDetails(VodTitleData title)
        {
            var details = new VodEntryDetails.Builder
            {
                AssetKey = title.Id,
                ProviderId = "brasano.example",
                AssetId = title.Id.ToString(),
                Summary = title.Description,
                MoviePath = title.Path + ".mp4",
                Year = (uint) title.Year,
                MaximumViewingLengthSeconds = (uint) title.RentalHours * 3600,
                Bandwidth = 8000,
                IsClosedCaptioning = true,
                // A free title is in the subscription; a priced one is rented (the subscriber's rentals), which a details request naming no subscriber does not tell.
                IsSubscribed = title.Price == 0,
                IsOttPlayable = true,
                IsSaPlayable = true
            };
            details.GenresList.Add(new CollectionEntry.Builder { Name = title.Collection, Id = (uint) this.Collections().IndexOf(title.Collection) + 1 }.Build());
            return details.Build();
        }
    }
}
