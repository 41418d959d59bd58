/*
 * Fetches a DVR set-top box's recording list through the account's command-link relay, picks out
 * recent watchable recordings, and opens program details for a For You item. GetRecordingsV1 reads
 * a hand-parsed binary payload, while GetRecordingsV2 exchanges protobuf messages. Both ask only
 * for changes after the box's last refresh time and report failures as an error string on
 * GetRecordingsResponse rather than by throwing. ViewShowDetails takes the store's current
 * recordings and dispatches a ShowProgramDetails message.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using IS.Protobuf;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using System.Collections.Immutable;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.Utilities.CommandLink;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using UniversalSearch;

namespace BrasaNo.ViewModel.ForYou
{
    public partial class ForYouViewModel : ViewModelBase, INotifyPropertyChanged, IReduxItemsVM<AppState>
    {
        private static readonly object ProgramLock = new object();

        /// <summary>
        /// Loads recording with the old way, V2 does not ship to all set top boxes
        /// </summary>
        private async Task<GetRecordingsResponse> GetRecordingsV1(AccountState accountState, SetTopBox dvr, ImmutableList<FolderModel> folders, Version iptvVersion, CancellationToken cancellationToken)
        {
            // Stays null on success; the returned response carries it alongside whatever lists
            // were filled.
            string error = null;
            var recordings = new List<RecordingModel>();
            var unchangedRecordingIds = new List<uint>();

            try
            {
                // The request is addressed by the box's IP and MAC, and the payload asks only for
                // recordings changed after the last refresh, as epoch seconds cast to uint.
                var stbMessage = new StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = GetRecordingsModel.TransferType,
                    Messagetype = GetRecordingsModel.CommandType,
                    Payload = new GetRecordingsModel { ChangesAfter = (uint)dvr.LastRecordingRefreshDate.GetEpochTime() }.Serialize()
                }.Build();
                // Posted to the external address plus the handler path with a 35 second timeout;
                // network and parse exceptions fall to the catch below.
                var responseProto = StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/", stbMessage.ToByteArray(), cancellationToken, TimeSpan.FromSeconds(35), null, true));

                // On cancellation the payload is never read, so the response holds empty lists and
                // a null error.
                if (!cancellationToken.IsCancellationRequested)
                {
                    using (var reader = new EndianBinaryReader(responseProto.Payload))
                    {
                        // The first byte is a status flag: 1 is followed by the recordings and
                        // unchanged ids, and any other value is followed by an error string.
                        if (reader.ReadByte() == 1)
                        {
                            var totalRecordings = reader.ReadUInt32();
                            // Each RecordingModel constructor consumes its own bytes from the
                            // shared reader, so the layout must be read strictly in order. For
                            // example, a count of 2 is followed by two recordings, then an
                            // unchanged count of 3, then three uint ids.
                            for (var i = 0; i < totalRecordings; i++)
                                recordings.Add(new RecordingModel(accountState.GetExternalAddress(true), reader, dvr, folders, iptvVersion));
                            var unchangedCount = reader.ReadUInt32();
                            for (var i = 0; i < unchangedCount; i++)
                                unchangedRecordingIds.Add(reader.ReadUInt32());
                        }
                        else
                            error = reader.ReadString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any recordings parsed before the exception stay in the list and are returned
                // with the message as the error.
                Logger.Log(EventType.Error, "Get Recordings V1 Error: {0}", ex.Message);
                error = ex.Message;
            }

            return new GetRecordingsResponse(recordings, unchangedRecordingIds, dvr, error);
        }

        /// <summary>
        /// Loads recordings with the new command-link 2 method
        /// </summary>
        private async Task<GetRecordingsResponse> GetRecordingsV2(AccountState accountState, SetTopBox dvr, Version iptvVersion, CancellationToken cancellationToken)
        {
            string error = null;
            CLProtoMessages.GetListOfRecordingsResponse recordingsResponse = null;

            try
            {
                // The request is wrapped in CLProtoMessagesAPI and asks for recordings, deleted
                // entries and details changed after the last refresh.
                var stbMessage = new StbQueryMessage.Builder
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = CommandLink2TransferType.CommandLink2.ToUInt(),
                    Messagetype = CLProtoMessages.MessageTypes.GetListOfRecordingsRequest.ToUInt(),
                    Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder
                    {
                        GetListOfRecordingsRequest = new CLProtoMessages.GetListOfRecordingsRequest.Builder
                        {
                            ChangesAfter = dvr.LastRecordingRefreshDate.GetEpochTime(),
                            GetRecordings = true,
                            GetDeleted = true,
                            GetDetails = true
                        }.Build()
                    }.Build().ToByteString()
                }.Build();
                var responseProto = StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/", stbMessage.ToByteArray(), cancellationToken, TimeSpan.FromSeconds(35), null, true));

                if (!cancellationToken.IsCancellationRequested)
                {
                    // The error is copied even when empty, and the recordings response is only
                    // kept when the error is null or empty.
                    var responseApi = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(responseProto.Payload);
                    error = responseApi.Error;
                    if (string.IsNullOrEmpty(responseApi.Error))
                        recordingsResponse = responseApi.GetListOfRecordingsResponse;
                    // Null-conditional access keeps this log line working when the response was
                    // not kept.
                    Logger.Information($"Loaded Recordings {recordingsResponse?.RecordingsCount}, Deleted {recordingsResponse?.DeletedCount}, Unchanged {recordingsResponse?.UnchangedRecordingIdsCount}, {responseApi.Error}");
                }
            }
            catch (Exception ex)
            {
                Logger.Log(EventType.Error, "Get Recordings V2 Error: {0}", ex.Message);
                error = ex.Message;
            }


            // This overload builds the models from the proto response, which is null after an
            // error or cancellation.
            return new GetRecordingsResponse(recordingsResponse, accountState, dvr, iptvVersion, error);
        }

        private List<RecordingModel> GetRecentRecordings(List<RecordingModel> recordings, List<ChannelModel> channels, AccountState accountState)
        {
            var now = Utility.GetCurrentEpoch();
            // The window is 172,800 seconds. With now at 1,000,000, twoDaysAgo is 827,200, so a
            // recording qualifies if it started before now and ended after that point, including
            // one still in progress.
            const int twoDays = 2 * 24 * 60 * 60;
            var epochDate = Utility.GetDateTime(now, true);
            var twoDaysAgo = Utility.GetDateTime(now - twoDays, true);
            // Null or empty input yields null rather than an empty list, so callers must check for
            // null.
            if (recordings != null && recordings.Any())
            {
                // CanWatchRecording decides each recording against the given channels and account,
                // and the results are ordered newest start first.
                var result = recordings.Where(r =>
                    r.Options.StartDateTime < epochDate &&
                    r.Options.EndDateTime > twoDaysAgo &&
                    CanWatchRecording(r, channels, accountState))
                                 .OrderByDescending(r => r.Options.StartDateTime).ToList();
                return result;
            }
            return null;
        }
        
        public async void ViewShowDetails(ForYouItem item)
        {
            RecordingModel recording = item?.Recording;

            //If the recording is owned, then set it.
            if (recording != null)
            {
                // Takes the first value the projected Recordings observable yields as a snapshot,
                // whose dictionary values are recording collections.
                var recordingDictionary = await Store.Project(i => i.RecordingsState.Recordings).FirstOrDefaultAsync();
                //Just a little extra processing in case search situation
                if (recordingDictionary != null)
                {
                    // Looks for a stored recording with the same program and episode number and
                    // uses it in place of the item's own; otherwise the item's recording is kept.
                    var rec = recordingDictionary.SelectMany(i => i.Value).FirstOrDefault(j =>
                                      j.ProgramNumber == recording.ProgramNumber && j.EpisodeNumber == recording.EpisodeNumber);
                    if (rec != null)
                        recording = rec;
                }
            }


            // A null item dispatches nothing, and the last argument tells whether the item itself
            // carried a recording, even when the stored copy replaced it.
            if (item != null)
                Store.Dispatch(new ShowProgramDetails.Msg(item.Channel, item.Program, recording, ServiceReferenceNumber.Value, item.Recording != null));
        }
    }
}
