using Syrovex.Droid.Services.Nfc.CardHandlers;

namespace Syrovex.Droid.Services.Nfc.Cards
{
    /// <summary>
    /// BRARIVEL card type. The handler is injected because it needs the activity and the NFC service.
    /// </summary>
    internal class BrarivelCard : NfcCard
    {
        public const string CARDNAME = "BRARIVEL";
        readonly INfcCardHandler _cardHandler;

        public BrarivelCard(INfcCardHandler cardHandler)
        {
            _cardHandler = cardHandler;
        }

        public override string CardName => CARDNAME;
        public override INfcCardHandler Handler => _cardHandler;
    }
}
