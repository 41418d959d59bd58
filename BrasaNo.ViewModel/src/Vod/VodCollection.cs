/*
 * Models one node of a video-on-demand browse tree: a server category, a synthetic group of
 * titles, or a leaf whose Asset holds a single VodItem. Both constructors build a category trail
 * by copying the parent's trail and appending this node's name, then derive an MD5 hash and a
 * display title from it. Build turns a server listing plus rentals into the child nodes of a
 * parent, and the CreateAssetGroup overloads create the synthetic groups and their leaves.
 * SetGroups and SetAssets replace the children through ClearData, which empties the tree below
 * this node and resets LastDownload. Groups is registered for cross-thread collection
 * synchronization, with a callback that locks on the collection for every access.
 */
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Humanizer;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Utilities;
using UniversalSearch;
using Xamarin.Forms;
namespace BrasaNo.ViewModel.Vod
{
    public class VodCollection
    {
        public string Name { get; protected set; }
        public string DisplayPosterAddress { get; protected set; }
        public long ProgramNumber { get; protected set; }
        public string ProgramType { get; set; }
        public long Id { get; private set; }
        /// <summary>
        /// Combines the URL that WebHelper builds from HostAddress with the poster path; absolute
        /// poster addresses are cut down to their path and query in the constructor, so this
        /// rebuilds them against the host.
        /// </summary>
        public string ImageUrl => WebHelper.GetUrl(HostAddress) + "/" + DisplayPosterAddress;
        public MpaaRatings MaxMpaaRating { get; private set; }
        public TvRatings MaxTvRating { get; private set; }
        public MpaaRatings MinMpaaRating { get; private set; }
        public TvRatings MinTvRating { get; private set; }
        public string HostAddress { get; set; }
        public uint NumberOfEntries { get; private set; }
        public uint TotalNumberOfAssets { get; private set; }
        public bool IsAdultContent { get; private set; }
        public uint GuideProviderStationId { get; private set; }
        public long GuideGroupClientDateTime { get; private set; }
        public uint GuideProviderStationNumber { get; private set; }
        public bool RentalGroup { get; private set; }
        public List<string> CategoryTrail { get; private set; }
        public string Category { get; private set; }
        public string ParentCategoryTitle { get; set; }
        public string ParentName { get; private set; }
        public string? CategoryTitle { get; private set; }
        public string CategoryHash { get; private set; }
        public uint LastPage { get; private set; }
        /// <summary>
        /// MinValue is the value after construction and after ClearData; every group made by
        /// CreateAssetGroup sets MaxValue instead.
        /// </summary>
        public DateTime LastDownload { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Only the three-parameter CreateAssetGroup sets this to a non-null value, so HasAssets is
        /// true only for leaf nodes.
        /// </summary>
        public VodItem Asset { get; private set; }
        public ObservableCollection<VodCollection> Groups { get; private set; } = new ObservableCollection<VodCollection>();

        public bool HasAssets => Asset != null;
        /// <summary>
        /// A null Groups is treated as having no children.
        /// </summary>
        public bool HasGroups => Groups?.Any() ?? false;

        public string TitleCount
        {
            get
            {
                // Only a count of exactly one uses the singular text; zero and larger counts go
                // through the formatted resource, e.g. 12 fills TitlesCount with 12.
                if (TotalNumberOfAssets == 1)
                    return MessageResources.OneTitle;

                return MessageResources.TitlesCount.FormatWith(TotalNumberOfAssets);
            }
        }

        public string DisplayName
        {
            get
            {
                // Leaves show the asset's own name, groups their node name.
                if (HasAssets)
                    return Asset.Name;
                return Name;
            }
        }

        public string DisplaySubTitle
        {
            get
            {
                // Leaves show the episode title, groups the number of titles they contain.
                if (HasAssets)
                    return Asset.EpisodeTitle;
                return TitleCount;
            }
        }

        /// <summary>
        /// The caller's trail is copied rather than kept, so appending this node's category never
        /// changes the parent's list. Example: parent trail [Movies] with category Action gives
        /// trail [Movies, Action], a hash of "Movies:Action" and the title "Movies ➤ Action"; an
        /// empty trail gives Category "" and a null CategoryTitle.
        /// </summary>
        public VodCollection(string? category, List<string>? categoryTrail)
        {
            // Registers Groups with Xamarin.Forms so bindings route every read and write through
            // ObservableCollectionCallback.
            BindingBase.EnableCollectionSynchronization(Groups, null, ObservableCollectionCallback);

            CategoryTrail = new List<string>();
            foreach (var item in categoryTrail ?? new List<string>())
                CategoryTrail.Add(item);

            if (category != null)
                CategoryTrail.Add(category);

            CategoryHash = Utility.CalculateMD5Hash(string.Join(":", CategoryTrail));
            CategoryHash = Utility.CalculateMD5Hash(string.Join(":", CategoryTrail));

            // Falls back to "" when neither a parent trail nor a category was given.
            Category = CategoryTrail.LastOrDefault() ?? "";
            ParentName = "";
            ParentCategoryTitle = "";
            CategoryTitle = null;
            if (CategoryTrail.Count == 1)
            {
                CategoryTitle = CategoryTrail[0];
            }
            else if (CategoryTrail.Count > 1)
            {
                //Widen to the two last items, to give a better description of the assets in the current group
                for (int i = CategoryTrail.Count - 2; i < CategoryTrail.Count; i++)
                {
                    // The separator is added only once a first part exists, so for trail A, B, C
                    // the loop starts at B and yields "B ➤ C".
                    if (!string.IsNullOrEmpty(CategoryTitle))
                        CategoryTitle += " \u27A4 ";
                    CategoryTitle += CategoryTrail[i];
                }
            }

            // May be null here; the GroupEntryInfo constructor sets it again when an entry is
            // present.
            Name = category;
        }

        /// <summary>
        /// Ignores the context and writeAccess flags and takes the same lock on the collection for
        /// reads and writes alike.
        /// </summary>
        private void ObservableCollectionCallback(IEnumerable collection, object context, Action accessMethod, bool writeAccess)
        {
            lock (collection)
                accessMethod?.Invoke();
        }

        /// <summary>
        /// Chains to the first constructor, so the trail becomes the parent's trail plus the entry
        /// name. With a null entry only the parent names are set, and HostAddress and the other
        /// entry fields keep their defaults.
        /// </summary>
        public VodCollection(string hostAddress, GroupEntryInfo? groupEntry, VodCollection? parentGroup) : this(groupEntry?.Name, parentGroup?.CategoryTrail)
        {
            ParentName = parentGroup?.Name ?? "";
            ParentCategoryTitle = parentGroup?.CategoryTitle ?? "";
            if (groupEntry != null)
            {
                HostAddress = hostAddress;

                Id = groupEntry.Id;
                Name = groupEntry.Name;
                // Any address starting with "http", https included, keeps only its path and query
                // part, which ImageUrl later joins to HostAddress; other addresses are stored as
                // given.
                if (groupEntry.DisplayPosterAddress?.StartsWith("http") ?? false)
                {
                    var uri = new Uri(groupEntry.DisplayPosterAddress);
                    DisplayPosterAddress = uri.PathAndQuery;
                }
                else
                {
                    DisplayPosterAddress = groupEntry.DisplayPosterAddress;
                }

                ProgramType = groupEntry.ProgramType;
                ProgramNumber = groupEntry.ProgramNumber;
                MaxMpaaRating = groupEntry.MaxMpaaRating;
                MaxTvRating = groupEntry.MaxTvRating;
                MinMpaaRating = groupEntry.MinMpaaRating;
                MinTvRating = groupEntry.MinTvRating;
                NumberOfEntries = groupEntry.NumEntries;
                TotalNumberOfAssets = groupEntry.TotalNumAssets;

                IsAdultContent = groupEntry.IsAdultContent;
                GuideProviderStationId = groupEntry.GuideProviderStationId;
                GuideGroupClientDateTime = groupEntry.GuideGroupClientDateTime;
                GuideProviderStationNumber = groupEntry.GuideGroupStationNumber;
            }
        }

        /// <summary>
        /// Children are cleared but this node's Asset is kept. LastDownload is assigned after
        /// ClearData because ClearData resets it to MinValue. A null list adds nothing.
        /// </summary>
        public void SetGroups(List<VodCollection> groups, DateTime lastDownload)
        {
            ClearData(clearAssets: false);

            foreach (var item in groups ?? new List<VodCollection>())
                Groups.Add(item);

            LastDownload = lastDownload;
        }

        /// <summary>
        /// Unlike SetGroups this also drops Asset. Each entry becomes a leaf named by its title,
        /// with a trail of this node's trail plus that title.
        /// </summary>
        public void SetAssets(string hostAddress, List<VodEntryInfo> vodAssets, DateTime lastDownload)
        {
            ClearData();

            foreach (var item in vodAssets ?? new List<VodEntryInfo>())
                Groups.Add(CreateAssetGroup(item.Title, CategoryTrail, new VodItem(hostAddress, item)));

            LastDownload = lastDownload;
        }

        /// <summary>
        /// Recursive: every child is cleared including its own Asset, whatever clearAssets is,
        /// before Groups is emptied.
        /// </summary>
        public void ClearData(bool clearAssets = true)
        {
            foreach (var group in Groups ?? new ObservableCollection<VodCollection>())
                group?.ClearData(true);

            Groups?.Clear();
            if (clearAssets)
                Asset = null;

            LastDownload = DateTime.MinValue;
        }

        public void SetLastPage(uint lastPage)
        {
            LastPage = lastPage;
        }

        #region Static methods for building hierarchy
        /// <summary>
        /// Returns the children for parentGroup in this order: one rentals group when rentals
        /// exist, one node per category, then the titles. Categories whose poster address is
        /// absolute use externalAddress, all others the VOD server address; title groups choose the
        /// host by the parent's poster address instead. Up to 15 titles (GROUP_SIZE × 1.5) stay in
        /// one group, more are split.
        /// </summary>
        public static List<VodCollection> Build(string externalAddress, string vodServerAddres, VodCollection parentGroup, GetVodListResponse? vodList, List<VodItem>? rentals)
        {
            List<VodCollection> items = new List<VodCollection>();
            const int GROUP_SIZE = 10;

            //Check for rentals
            if (rentals != null && rentals.Any())
                items?.Add(CreateAssetGroup(vodServerAddres, AppResources.Rentals, parentGroup, rentals, true));

            //Add the groups
            foreach (var entry in vodList?.CategoriesList ?? new List<GroupEntryInfo>())
                items?.Add(new VodCollection(entry.DisplayPosterAddress.StartsWith("http") ? externalAddress : vodServerAddres, entry, parentGroup));

            //Check the asset list - check if it is too long for an appropriate display
            if (vodList?.TitlesList?.Count() > GROUP_SIZE * 1.5)
            {
                //Check if all the assets have the same title - just add a single group
                if (vodList?.TitlesList?.GroupBy(t => t.Title).Count() == 1)
                {
                    // More than 15 titles that all share one title become a single group named
                    // after that title.
                    items?.Add(CreateAssetGroup(parentGroup?.DisplayPosterAddress?.StartsWith("http") ?? false ? externalAddress : vodServerAddres,
                        vodList?.TitlesList?.FirstOrDefault()?.Title?.ToString() ?? AppResources.Titles, parentGroup, vodList?.TitlesList?.ToList() ?? new List<VodEntryInfo>(), false));
                }
                else
                {
                    //Assets are split into groups based upon the starting letter of the title
                    var assetGroups = vodList?.TitlesList?.GroupBy(t => t.Title[0]);
                    // Letter groups come in order of first appearance, and a whole letter is added
                    // to the buffer at once, so a chunk can exceed ten. Example: A has 4 titles, B
                    // 3, C 5, D 2; after C the buffer holds 12 and is emitted as "A - C", and D's
                    // 2 titles are left for the final step.
                    List<VodEntryInfo> assetGroup = new List<VodEntryInfo>();
                    foreach (var group in assetGroups)
                    {
                        if (assetGroup.Count() < GROUP_SIZE)
                        {
                            foreach (var item in group)
                            {
                                assetGroup.Add(item);
                            }
                        }

                        if (assetGroup.Count >= GROUP_SIZE)
                        {
                            items?.Add(CreateAssetGroup(parentGroup?.DisplayPosterAddress?.StartsWith("http") ?? false ? externalAddress : vodServerAddres, CreateGroupTitle(assetGroup), parentGroup, assetGroup, false));
                            // The buffer is reused, so the next letter starts a fresh chunk.
                            assetGroup.Clear();
                        }
                    }
                    // Emits the leftover letters that never reached ten titles.
                    if (assetGroup.Any())
                        items?.Add(CreateAssetGroup(parentGroup?.DisplayPosterAddress?.StartsWith("http") ?? false ? externalAddress : vodServerAddres, CreateGroupTitle(assetGroup), parentGroup, assetGroup, false));
                }
            }
            else
            {
                // One to fifteen titles make a single group named after the parent, or the Titles
                // text without a parent; no titles add nothing.
                if (vodList?.TitlesList?.Any() ?? false)
                    items?.Add(CreateAssetGroup(parentGroup?.DisplayPosterAddress?.StartsWith("http") ?? false ? externalAddress : vodServerAddres, parentGroup?.Name ?? AppResources.Titles, parentGroup, vodList?.TitlesList?.ToList() ?? new List<VodEntryInfo>(), false));
            }

            return items;
        }

        /// <summary>
        /// Compares the first character of the first and last titles ignoring case, giving "Titles:
        /// A" for a chunk within one letter or "Titles: A - C" across letters. Needs a non-empty
        /// list with non-empty titles.
        /// </summary>
        static string CreateGroupTitle(List<VodEntryInfo> assetGroup)
        {
            var firstLetter = assetGroup[0].Title[0].ToString();
            var lastLetter = assetGroup[assetGroup.Count() - 1].Title[0].ToString();
            if (string.Compare(firstLetter, lastLetter,true) == 0)
                return AppResources.Titles + ": " + firstLetter;

            return AppResources.Titles + ": " + firstLetter + " - " + lastLetter;
        }

        /// <summary>
        /// Wraps each entry in a VodItem for the given host and delegates to the VodItem overload.
        /// </summary>
        static VodCollection CreateAssetGroup(string hostAddress, string title, VodCollection parent, List<VodEntryInfo> vodAssets, bool rentalGroup)
        {
            List<VodItem> items = new List<VodItem>();
            foreach (var item in vodAssets ?? new List<VodEntryInfo>())
            {
                items.Add(new VodItem(hostAddress, item));
            }
            return CreateAssetGroup(hostAddress, title, parent, items, rentalGroup);
        }

        /// <summary>
        /// With a parent, the group inherits the parent's host, poster, guide fields, adult flag
        /// and rating range; without one it derives them from the assets: first poster, any adult
        /// asset, highest and lowest ratings, or NR and TV_NR when the list is empty. Its Id comes
        /// from Utility.GetCurrentEpoch, not from the server.
        /// </summary>
        static VodCollection CreateAssetGroup(string hostAddress, string title, VodCollection parent, List<VodItem> vodAssets, bool rentalGroup)
        {
            var group = new VodCollection(title, parent?.CategoryTrail)
            {
                HostAddress = parent?.HostAddress ?? hostAddress,
                NumberOfEntries = (uint)vodAssets.Count(),
                TotalNumberOfAssets = (uint)vodAssets.Count(),
                LastDownload = DateTime.MaxValue,
                Id = Utility.GetCurrentEpoch(),
                IsAdultContent = parent?.IsAdultContent ?? (vodAssets?.Any(a => a.IsAdultContent) ?? false),
                GuideProviderStationId = parent?.GuideProviderStationId ?? 0,
                GuideGroupClientDateTime = parent?.GuideGroupClientDateTime ?? 0,
                GuideProviderStationNumber = parent?.GuideProviderStationNumber ?? 0,
                DisplayPosterAddress = parent?.DisplayPosterAddress ?? vodAssets?.FirstOrDefault()?.DisplayPosterAddress ?? "",
                Asset = null,
                MaxMpaaRating = parent?.MaxMpaaRating ?? (vodAssets?.Any() ?? false ? vodAssets?.Max(a => a.MpaaRating) ?? MpaaRatings.NR : MpaaRatings.NR),
                MaxTvRating = parent?.MaxTvRating ?? (vodAssets?.Any() ?? false ? vodAssets?.Max(a => a.TvRating) ?? TvRatings.TV_NR : TvRatings.TV_NR),
                MinMpaaRating = parent?.MinMpaaRating ?? (vodAssets?.Any() ?? false ? vodAssets?.Min(a => a.MpaaRating) ?? MpaaRatings.NR : MpaaRatings.NR),
                MinTvRating = parent?.MinTvRating ?? (vodAssets?.Any() ?? false ? vodAssets?.Min(a => a.TvRating) ?? TvRatings.TV_NR : TvRatings.TV_NR),
                RentalGroup = rentalGroup,
            };

            // Each leaf gets the group's title and the parent's trail, so its trail matches the
            // group's; DisplayName still shows the asset's own name.
            foreach (var item in vodAssets ?? new List<VodItem>())
                group.Groups.Add(CreateAssetGroup(title, parent?.CategoryTrail, item));

            return group;
        }

        /// <summary>
        /// Builds a leaf for one asset, with both counts 1, minimum and maximum ratings both equal
        /// to the asset's, and zeroed guide fields. A null asset yields null.
        /// </summary>
        static VodCollection? CreateAssetGroup(string title, List<string>? categoryTrail, VodItem? vodAsset)
        {
            if (vodAsset == null)
                return null;

            var vodItem = new VodCollection(title, categoryTrail)
            {
                HostAddress = vodAsset.HostAddress ?? "",
                NumberOfEntries = 1,
                TotalNumberOfAssets = 1,
                LastDownload = DateTime.MaxValue,
                Id = Utility.GetCurrentEpoch(),
                IsAdultContent = vodAsset.IsAdultContent,
                GuideProviderStationId = 0,
                GuideGroupClientDateTime = 0,
                GuideProviderStationNumber = 0,
                DisplayPosterAddress = vodAsset.DisplayPosterAddress ?? "",
                Asset = vodAsset,
                MaxMpaaRating = vodAsset.MpaaRating,
                MaxTvRating = vodAsset.TvRating,
                MinMpaaRating = vodAsset.MpaaRating,
                MinTvRating = vodAsset.TvRating,
                RentalGroup = false,
            };
            return vodItem;
        }
        #endregion Static methods for building hierarchy
    }
}
