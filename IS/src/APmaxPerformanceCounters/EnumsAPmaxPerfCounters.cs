namespace APmaxPerformanceCounters
{
    /// <summary>
    /// Selects which CPU counter is read.
    /// </summary>
    public enum CpuCountersType
    {
        CpuCountersType_Memory = 0,
        CpuCountersType_CpuTime = 1
    }

    /// <summary>
    /// Chooses whether counters cover all processes or one process.
    /// </summary>
    public enum ProcessType
    {
        // Use All processes filter
        ProcessType_All = 0,

        // Filter by id of process specific
        ProcessType_SpecificProcess = 1
    }
}
