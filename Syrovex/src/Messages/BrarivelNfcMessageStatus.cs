namespace Syrovex.Messages
{
    /// <summary>
    /// Events raised while reading a card over NFC.
    /// </summary>
    public enum BrarivelNfcMessageStatus
    {
        GET_DATA,
        GET_IMAGE,
        GET_CARD_NUM,
        ON_START_READING,
        ON_ERROR_OCCURED,
        ON_FINISH_READING,
        ON_PROGRESS_UPDATE,
        BRARIVEL_TURNED_OFF,

        // The Android head's names for the same events; Success is sent when card reading is
        // switched off.
        CardRendered = GET_IMAGE,
        ProgressUpdate = ON_PROGRESS_UPDATE,
        ErrorOccured = ON_ERROR_OCCURED,
        Success = BRARIVEL_TURNED_OFF
    }
}
