/*
 * Finds the first recording that matches a program or a program id, returning null when none does.
 */
using System.Collections.Generic;
using System.Linq;
using RaltaTix.ManageBrasaNo;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using CLProtoMessages;

namespace BrasaNo.ViewModel.Extensions
{
    public static class RecordingsExtensions
    {
        public static RecordingModel FindRecordingForProgram(this IEnumerable<RecordingModel> recordings, IProgram program)
        {
            // A match needs equal program number, program type and channel number, and start times
            // that CompareByMinute reports as the same minute.
            return recordings.FirstOrDefault(i =>
                i.ProgramNumber == program?.ProgramNumber &&
                i.ProgramType == program.TypeOfShow &&
                i.ChannelNumber == program.ChannelNumber &&
                i.ProgramStartDateTime.CompareByMinute(program.AirDateTime, Compare.Same));
        }

        public static RecordingModel FindRecordingForProgramId(this IEnumerable<RecordingModel> recordings, ProgramID programId)
        {
            // Matches only on program number, type and episode number, ignoring channel and time.
            // If several airings of one episode exist, the first in the sequence wins.
            return recordings.FirstOrDefault(i =>
                i.ProgramNumber == programId?.ProgramNumber &&
                i.ProgramType == programId.ProgramType &&
                i.EpisodeNumber == programId.EpisodeNumber);
        }
    }
}
