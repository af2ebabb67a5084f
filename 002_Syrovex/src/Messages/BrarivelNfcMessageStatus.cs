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
        BRARIVEL_TURNED_OFF
    }
}
