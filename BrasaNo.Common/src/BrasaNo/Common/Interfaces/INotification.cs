/*
 * Read-only description of a program alert, the kind of value INotificationHandler schedules or
 * cancels. It carries display text, the program's start time and channel, and identifying keys.
 */
using System;

namespace BrasaNo.Common.Interfaces
{
    public interface INotification
    {
        int Id { get; }
        short MinuteOffset { get; }
        string Title { get; }
        string Message { get; }
        NotificationType Type { get; }
        DateTime ProgramStartDateTime { get; }
        uint ProgramNumber { get; }
        string ProgramType { get; }
        uint ChannelNumber { get; }
        string CompositeId { get; }
        string ProgramPoster { get; }
        int HashKey { get; }
    }
}
