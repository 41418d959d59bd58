/*
 * Gathers the result of listing recordings: current and deleted recordings as RecordingModel
 * objects, ids of unchanged recordings, the set-top box they came from and an error text. One
 * constructor takes ready lists; the other converts a response message, pairing each recording
 * with its details by id.
 */
using System.Collections.Generic;
using System.Linq;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class GetRecordingsResponse : ResponseModel
    {
        public List<RecordingModel> Recordings { get; }
        public List<RecordingModel> Deleted { get; }
        public List<uint> UnchangedRecordingIds { get; }
        public SetTopBox Dvr { get; }
        
        /// <summary>
        /// Deleted always starts empty here, and the given lists are stored as passed.
        /// </summary>
        public GetRecordingsResponse(List<RecordingModel> recordings, List<uint> unchangedRecordingIds, SetTopBox dvr, string error) : base(error)
        {
            Recordings = recordings;
            Deleted = new List<RecordingModel>();
            UnchangedRecordingIds = unchangedRecordingIds;
            Dvr = dvr;
        }
        
        /// <summary>
        /// A null response yields empty lists, but accountState is dereferenced for every
        /// recording, so it must be non-null whenever the response holds any.
        /// </summary>
        public GetRecordingsResponse(CLProtoMessages.GetListOfRecordingsResponse recordingsResponse, AccountState accountState, SetTopBox dvr, System.Version iptvVersion, string error) : base(error)
        {
            Dvr = dvr;
            UnchangedRecordingIds = recordingsResponse?.UnchangedRecordingIdsList?.ToList() ?? new List<uint>();
            Recordings = new List<RecordingModel>();
            Deleted = new List<RecordingModel>();
            
            foreach (var recording in recordingsResponse?.RecordingsList ?? new List<CLProtoMessages.Recording>())
            {
                // Details are found by a linear search per recording, taking the first entry with
                // the same Id; no match passes null details.
                var details = recordingsResponse?.DetailsList?.FirstOrDefault(d => d.Id == recording.Id);
                var model = new RecordingModel(accountState.GetExternalAddress(true), recording, dvr, details, iptvVersion);
                Recordings.Add(model);
            }
            
            // Deleted recordings are built the same way, including the detail lookup, but go into
            // Deleted.
            foreach (var recording in recordingsResponse?.DeletedList ?? new List<CLProtoMessages.Recording>())
            {
                var details = recordingsResponse?.DetailsList?.FirstOrDefault(d => d.Id == recording.Id);
                var model = new RecordingModel(accountState.GetExternalAddress(true), recording, dvr, details, iptvVersion);
                Deleted.Add(model);
            }
        }
    }
}
