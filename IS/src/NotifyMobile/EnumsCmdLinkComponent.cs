/*
 * NotifyMobile enums for address kinds, job lifecycle states and a plain OK or Error status.
 */
namespace NotifyMobile
{
    public enum AddressType
    {
        DN = 0,
        Email = 1,
        SMS = 2
    }

    public enum JobStatus_e
    {
        Scheduled = 0,
        Running = 1,
        Canceled = 2,
        Paused = 3,
        TimeEnd = 4,
        Done = 5,
        Unknown = 6
    }

    public enum Status
    {
        OK = 0,
        Error = 1
    }
}
