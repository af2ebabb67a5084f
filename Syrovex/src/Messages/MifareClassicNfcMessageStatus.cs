/*
 * Outcomes of reading an NFC card, with one alias for each outcome.
 */
namespace Syrovex.Messages
{
    public enum MifareClassicNfcMessageStatus
    {
        /// <summary>
        /// Values run 0 to 5; each alias equals its base member, so a switch may name only one of
        /// the pair.
        /// </summary>
        ON_VALID_CARD,
        ON_INVALID_PIN,
        ON_INVALID_MANUFACTURER,
        ON_CARD_READER_IO_ERROR,
        ON_CARD_MOVED_TO_QUICKLY,
        ON_UNSUCCESSFUL_SCAN,

        // The Android head's names for the same outcomes.
        Success = ON_VALID_CARD,
        InvalidPin = ON_INVALID_PIN,
        Invalid = ON_INVALID_MANUFACTURER,
        ConnectionLost = ON_CARD_READER_IO_ERROR,
        Timeout = ON_CARD_MOVED_TO_QUICKLY,
        GeneralError = ON_UNSUCCESSFUL_SCAN
    }
}
