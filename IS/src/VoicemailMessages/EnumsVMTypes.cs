namespace VoicemailMessages
{
    //----- enum defs -----
    //  for messages smaller than 128 in size sufficient to use single byte for type specification

    //Cmd to send to mailbox component for queries
    public enum MailboxType
    {
        /// <summary>
        /// Values go on the wire; keep them under 128 so each fits in one byte.
        /// </summary>
        mailboxtypeNORMAL = 0,
        mailboxtypeFAMILY = 1,
        mailboxtypeROUTING = 2,
        mailboxtypeFAMILY_CHILD = 3,
        mailboxtypeAUTOATTENDANT_ROOT = 4,
        mailboxtypeAUTOATTENDANT_CHILD = 5
    }

    //Envelope query options
    public enum QueryOptions
    {
        /// <summary>
        /// Selects which part of a message a query returns.
        /// </summary>
        Envelope = 0,
        Audio = 1,
        FileInfo = 2,
        Transcription = 3
    }

    //Query Greeting options
    public enum GreetingQueryOptions
    {
        /// <summary>
        /// metaData (0) returns greeting details without the audio.
        /// </summary>
        metaData = 0,
        GreetingAudio = 1
    }
}
