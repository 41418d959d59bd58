/*
 * Tune outcome codes stored as uint, each given an explicit hex value from 0x00 to 0x0F so it maps
 * to a fixed number; Tuned is an alias of Ok (0).
 */
namespace BrasaNo.Common
{
    public enum TuneResults: uint
    {
        Ok                          = 0x00,
        Error                       = 0x01,
        InvalidChannel              = 0x02,
        NotSubscribed               = 0x03,
        Rated                       = 0x04,
        Locked                      = 0x05,
        InvalidPin                  = 0x06,
        DbUnavailable               = 0x07,
        MaxRecordings               = 0x08,
        RecordingInUse              = 0x09,
        /// <summary>
        /// Numbering continues in hex, so Blackout is 10 in decimal and InStandby is 15.
        /// </summary>
        Blackout                    = 0x0A,
        TimeRestricted              = 0x0B,
        NotSubscribedPPV            = 0x0C,
        BandwidthExceeded           = 0x0D,
        DeTunedForBandwidth         = 0x0E,
        InStandby                   = 0x0F,
        Tuned = Ok
    }
}
