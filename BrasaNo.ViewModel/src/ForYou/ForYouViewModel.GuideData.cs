/*
 * Fetches guide schedules from a remote universal search service and merges the returned programs
 * into the shared Programs cache, which every cache operation here reads or writes only while
 * holding ProgramLock. GetMovies takes guideThrottler and asks GetUniversalGuideData for the next
 * four hours of programs of type "MV". GetUniversalGuideData reads guide and account state from
 * the Redux store, builds a protobuf request, and passes each returned entry to
 * AddOrUpdateProgram. AddOrUpdateProgram trims or splits overlapping cached entries, and
 * GetProgramsOverRange returns a per-channel snapshot of the cache. The two HandleProtoMessageApi
 * methods post wrapped protobuf messages to a command link endpoint and check the reply's error,
 * wrapper and type fields before returning it.
 */
using IS.Protobuf;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrasaNo.Common;
using RaltaTix.Redux;
using System.Reactive.Linq;
using BrasaNo.Protos;
using System.Reactive.Threading.Tasks;
using CLProtoMessages;
using UniversalSearch;
using StbQueryMessagesProto = BrasaNo.Protos.StbQueryMessagesProto;

namespace BrasaNo.ViewModel.ForYou
{
    public partial class ForYouViewModel : ViewModelBase, IReduxItemsVM<AppState>
    {
        /// <summary>
        /// Returns the converted programs grouped in the order of the given channels, each group
        /// sorted by air time; times are epoch seconds, compared against GetUTCSeconds values. Any
        /// exception is logged and whatever was collected so far is returned, so callers never see
        /// a throw.
        /// </summary>
        private async Task<List<Program>> GetUniversalGuideData(List<ChannelModel> channels, long startTime, long endTime, bool? newOnly = null, bool? liveOnly = null, string programType = null, CancellationToken cancellationToken = default)
        {
            List<Program> programs = [];

            try
            {
                // A null or empty channel list, or a start after the end, skips the request and
                // yields an empty list.
                if (channels?.Any() == true && startTime <= endTime)
                {
                    // Each projection takes only the current store value, and the cancellation
                    // token is passed so the wait can be abandoned.
                    var guideTask = Store.Project((AppState i) => i.GuideDataState).
                            FirstOrDefaultAsync().ToTask(cancellationToken);

                    var accountTask = Store.Project((AppState i) => i.AccountState).
                            FirstOrDefaultAsync().ToTask(cancellationToken);

                    // If either task faults or is cancelled, WhenAll throws and the outer catch
                    // logs it.
                    await Task.WhenAll(new Task[] { guideTask, accountTask });

                    if (cancellationToken.IsCancellationRequested || !guideTask.IsCompletedSuccessfully || !accountTask.IsCompletedSuccessfully)
                    {
                        return programs;
                    }

                    var accountState = accountTask.Result;
                    var state = guideTask.Result;

                    List<string>? programTypes = string.IsNullOrEmpty(programType) ? null : [programType];

                    // The window is clamped to the guide's known range, e.g. start 1000 with
                    // minimum 1500 sends 1500, and end 20000 with maximum 15000 sends 15000.
                    var request = new GetGuideScheduleRequest.Builder
                    {
                        EpochTimeLower = Math.Max(startTime, state.MinimumGuideDate.GetUTCSeconds()),
                        EpochTimeUpper = Math.Min(endTime, state.MaximumGuideDate.GetUTCSeconds()),
                        ServiceAreaGuid = accountState.ServiceAreaInfo.Guid.ToString()
                    };

                    // All channel numbers go in one request; the response is matched back to
                    // channels below.
                    request.ChannelNumbersList.Add(channels.Select(c => c.Number).ToList());

                    GetGuideScheduleRequest.Builder requestBuilder = request;

                    // Optional filters are set only when supplied and are otherwise left unset in
                    // the request.
                    if (newOnly != null)
                    {
                        requestBuilder.SetNewOnly(newOnly.Value);
                    }

                    if (liveOnly != null)
                    {
                        requestBuilder.SetLiveOnly((bool)liveOnly);
                    }

                    if (!string.IsNullOrEmpty(programType))
                    {
                        requestBuilder.AddProgramTypes(programType);
                    }

                    // The request id is the current epoch cast to uint.
                    var service = new UniversalSearchAPI.Builder
                    {
                        RequestId = (uint)Utility.GetCurrentEpoch(0),
                        GetGuideScheduleRequest = requestBuilder.Build()
                    }.Build();

                    if (cancellationToken.IsCancellationRequested)
                    {
                        return programs;
                    }

                    // A single-channel request logs that channel's number; larger requests log
                    // only the count.
                    if (service.GetGuideScheduleRequest.ChannelNumbersCount == 1)
                    {
                        Logger.Log(EventType.Info,
                            $"Sending Universal Guide Request: {service.GetGuideScheduleRequest.ChannelNumbersList[0]}, {service.GetGuideScheduleRequest.EpochTimeLower} - {service.GetGuideScheduleRequest.EpochTimeUpper}," +
                            $" {newOnly ?? false}, {liveOnly ?? false}, {programType ?? "Any"}");
                    }
                    else
                    {
                        Logger.Log(EventType.Info,
                            $"Sending Universal Guide Request: {service.GetGuideScheduleRequest.ChannelNumbersCount} channels, {service.GetGuideScheduleRequest.EpochTimeLower} - {service.GetGuideScheduleRequest.EpochTimeUpper}," +
                            $" {newOnly ?? false}, {liveOnly ?? false}, {programType ?? "Any"}");
                    } 

                    // A null reply falls through every check below and returns the still-empty
                    // list.
                    byte[]? data = await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/UniversalSearch/Search/", service.ToByteArray(), cancellationToken).
                        ConfigureAwait(false);

                    if (cancellationToken.IsCancellationRequested)
                    {
                        return programs;
                    }

                    if (data != null)
                    {
                        var result = UniversalSearchResponseAPI.ParseFrom(data);

                        if (result != null)
                        {
                            // Top-level and schedule-level error strings are thrown so the catch
                            // below logs them; at that point nothing has been added to the list
                            // yet.
                            if (!string.IsNullOrEmpty(result.ErrorString))
                            {
                                throw new Exception(result.ErrorString);
                            }

                            if (result.GetGuideScheduleResponse != null)
                            {
                                if (!string.IsNullOrEmpty(result.GetGuideScheduleResponse.ErrorString))
                                {
                                    throw new Exception(result.GetGuideScheduleResponse.ErrorString);
                                }

                                // Each channel picks the first response entry whose station id and
                                // channel number both match; channels with no match contribute
                                // nothing.
                                foreach (var channel in channels)
                                {
                                    var guideInfo = result.GetGuideScheduleResponse.GuideScheduleEntriesList?.
                                        FirstOrDefault(c => c.GuideProviderStnId == channel.GuideProviderStationId && c.ChannelNumber == channel.Number);

                                    if (guideInfo?.ScheduleEntriesList != null)
                                    {
                                        // Sorting by air time feeds AddOrUpdateProgram in
                                        // chronological order for the channel.
                                        List<GuideEntryInfo> entries = guideInfo.ScheduleEntriesList?.
                                            OrderBy(s => s.AirDateTime).ToList() ?? [];

                                        foreach (var entry in entries)
                                        {
                                            var program = entry.ToProgram(channel) as Program;

                                            // The cache is updated before the program is added to
                                            // the returned list, so both hold the same instance.
                                            AddOrUpdateProgram(program, channel);

                                            programs.Add(program);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                throw new Exception("No Data Returned");
                            }
                        }
                    }
                }
            } 
            catch (Exception ex)
            {
                Logger?.Log(EventType.Error, "Get Universal Guide Error: {0}", ex.Message);
            }

            return programs;
        }

        /// <summary>
        /// Inserts a program into the cache after resolving conflicts with cached programs for the
        /// same station and channel. Only overlaps that end after the current epoch are adjusted;
        /// overlapping entries that have already ended are left as they are.
        /// </summary>
        private void AddOrUpdateProgram(Program program, ChannelModel channel)
        {
            lock (ProgramLock)
            {
                var epoch = Utility.GetCurrentEpoch(0);
                var cancelEpoch = Utility.GetCurrentEpoch(30);

                if (Programs != null && program != null)
                {
                    bool add = true;

                    // Intervals are treated as half-open, so cached 100-200 and new 200-300 do not
                    // overlap because 200 > 200 is false.
                    var entries = Programs?.
                        Where(p => p.ProgramStart < program.ProgramEnd && 
                                    p.ProgramEnd > program.ProgramStart && p.GuideProviderStationId == program.GuideProviderStationId && 
                                    p.ChannelNumber == program.ChannelNumber)
                        .OrderBy(p => p.ProgramEnd).ToList() ?? [];

                    var overlaps = entries.Where(e => e.ProgramEnd > epoch).ToList();

                    foreach (Program overlap in overlaps)
                    {
                        // A new program that covers the cached one, including an exact match,
                        // replaces it.
                        if (program.ProgramStart <= overlap.ProgramStart && program.ProgramEnd >= overlap.ProgramEnd)
                        {
                            Programs?.Remove(overlap);
                        }
                        else if (program.ProgramStart >= overlap.ProgramStart && program.ProgramEnd <= overlap.ProgramEnd) 
                        {
                            // A new program strictly inside a cached one splits it: cached 100-400
                            // with new 200-300 becomes fillers 100-200 and 300-400, then the new
                            // program is added between them.
                            Programs?.Remove(overlap);

                            Programs?.Add(new Program(channel.Number, channel.GuideProviderStationId, channel.Id, overlap.AirDateTime, program.AirDateTime));

                            Programs?.Add(new Program(channel.Number, channel.GuideProviderStationId, channel.Id, program.EndDateTime, overlap.EndDateTime));
                        }
                        else if (program.ProgramStart < overlap.ProgramStart)
                        {
                            // A new program that starts earlier and ends inside the cached one
                            // pushes its start forward: cached 200-400 with new 100-300 leaves
                            // 300-400.
                            overlap.SetProgramStart(program.EndDateTime);
                        }
                        else if (program.ProgramEnd > overlap.ProgramEnd)
                        {
                            // A new program that starts inside and ends later pulls the cached end
                            // back: cached 100-300 with new 200-400 leaves 100-200.
                            overlap.SetProgramEnd(program.AirDateTime);
                        }
                        else
                        {
                            Programs?.Remove(overlap);
                        }
                    }

                    if (add)
                    {
                        Programs?.Add(program);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every cached program, on all channels, whose end time is already in the past.
        /// </summary>
        private void ClearOldPrograms()
        {
            lock (ProgramLock)
            {
                var epoch = Utility.GetCurrentEpoch(0);

                if (Programs != null && Programs.Any(p => p.ProgramEnd < epoch))
                {
                    Programs.RemoveAll(p => p.ProgramEnd < epoch);
                }
            }
        }

        /// <summary>
        /// Returns a sorted copy of the cached programs for one channel that intersect the range,
        /// made inside the lock so callers can enumerate it afterwards; the result is null when
        /// Programs is null.
        /// </summary>
        private IEnumerable<Program> GetProgramsOverRange(ChannelModel channel, long start, long end)
        {
            IEnumerable<Program>? programs = null;

            lock (ProgramLock)
            {
                var epoch = Utility.GetCurrentEpoch(0);

                // Ended programs for this channel only are pruned before the range query.
                Programs?.RemoveAll(p => p.ProgramEnd < epoch && p.GuideProviderStationId == channel?.GuideProviderStationId && p.ChannelNumber == channel?.Number);

                // A program starting exactly at end is included because the test is <=, while one
                // ending exactly at start is excluded, e.g. range 100-200 keeps 200-300 and drops
                // 50-100.
                programs = Programs?.
                    Where(p =>
                        (p.ProgramStart <= end &&
                         p.ProgramEnd > start &&
                         p.GuideProviderStationId == channel?.GuideProviderStationId &&
                         p.ChannelNumber == channel?.Number)).OrderBy(p => p.ProgramStart).ToList();
            }

            return programs;
        }

        /// <summary>
        /// Fetches movies airing within 14400 seconds (four hours) of now, after pruning ended
        /// programs. Cancellation before anything starts returns null; every other path returns a
        /// list, empty on failure.
        /// </summary>
        private async Task<List<Program>> GetMovies(List<ChannelModel> channels, CancellationToken cancellationToken)
        {
            List<Program> programs = null;

            if (cancellationToken.IsCancellationRequested)
            {
                return programs;
            }

            Logger.Log(EventType.Info, "Downloading Movies");

            ClearOldPrograms();

            try
            {
                var currentEpoch = Utility.GetCurrentEpoch(0);

                if (channels?.Any() == true && !cancellationToken.IsCancellationRequested)
                {
                    // Waits at most 2000 ms for the guide throttler; on timeout the request is
                    // skipped and logged.
                    if (await guideThrottler.WaitAsync(2000, cancellationToken).ConfigureAwait(false))
                    {
                        try
                        {
                            if (!cancellationToken.IsCancellationRequested)
                            {
                                programs = await GetUniversalGuideData(channels, currentEpoch, currentEpoch + 14400, null, null, "MV", cancellationToken).ConfigureAwait(false);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger?.Log(EventType.Error, "Load Guide Error (Movies): " + ex.Message);
                        }
                        finally
                        {
                            // Released in finally only on the acquired path, so every successful
                            // wait is paired with exactly one release.
                            guideThrottler.Release();
                        }
                    }
                    else
                    {
                        Logger.Log(EventType.Info, "Unable to get Guide Lock for Movies"); 
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(EventType.Error, "Unable to get Movies: {0}", ex.Message);
            }

            return programs ?? new List<Program>();
        }

        /// <summary>
        /// Wraps a raw payload in an STB query message, posts it to the host's
        /// CommandLinkHandler/STB path and returns the reply payload. An empty reply, a reply
        /// error, or a wrapper or message type that differs from the expected values raises an
        /// exception, and every failure propagates to the caller.
        /// </summary>
        private async Task<ByteString?> HandleProtoMessageApiRaw(string hostAddress, ByteString payload, uint transportType, uint requestType, uint responseType, CancellationToken cancellationToken)
        {
            try
            {
                var request = new StbQueryMessagesProto.StbQueryMessage.Builder
                {
                    Destaddr = "local",
                    Destmac = "000000000000",
                    Messagewrapper = transportType,
                    Messagetype = requestType,
                    Payload = payload,
                    TimeOut = 29,
                }.Build();

                var data = await WebHelper.SendProtoBuf($"{hostAddress}/CommandLinkHandler/STB/", request.ToByteArray(), cancellationToken);

                if (data == null)
                {
                    throw new Exception("Unexpected Empty CMD Link Data");
                }

                var result = StbQueryMessagesProto.StbQueryResponse.ParseFrom(data);

                if (!string.IsNullOrEmpty(result.Error))
                {
                    throw new Exception(result.Error);
                }

                if (result.Messagewrapper != transportType)
                {
                    throw new Exception($"Unexpected Result Payload Format: {transportType},{result.Messagewrapper}");
                }

                if (result.Messagetype != responseType)
                {
                    throw new Exception($"Unexpected Result Message Type: {responseType},{result.Messagetype}");
                }

                return result.Payload;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Serializes the message, sends it through HandleProtoMessageApiRaw with the Proto
        /// transfer type, and parses the returned payload. A non-empty error string or any error
        /// code raises an exception, so a returned value has passed every check.
        /// </summary>
        private async Task<CLProtoMessagesAPI?> HandleProtoMessageApi(string hostAddress, CLProtoMessagesAPI message, MessageTypes requestType, MessageTypes responseType, CancellationToken cancellationToken)
        {
            try
            {
                var result = await HandleProtoMessageApiRaw(hostAddress, message.ToByteString(), CommandLink2TransferType.Proto.ToUInt(), (uint)requestType, (uint)responseType, cancellationToken);

                if (result == null)
                {
                    throw new Exception("Unexpected Empty STB Data");
                }

                var response = CLProtoMessagesAPI.ParseFrom(result);

                if (!string.IsNullOrEmpty(response.Error))
                {
                    throw new Exception(response.Error);
                }

                if (response.HasErrorCode)
                {
                    throw new Exception($"STB Error Code: {response.ErrorCode}");
                }

                return response;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
