/*
 * Describes the MIFARE Classic card type under a fixed name, using the handler passed in or, when
 * none is given, a new MiFareCardHandler.
 */
using Syrovex.Core;
using Syrovex.Droid.Services.Nfc.CardHandlers;

namespace Syrovex.Droid.Services.Nfc.Cards
{
    internal class MiFareClassicCard : NfcCard
    {
        public const string CARDNAME = "MiFareClassic";
        readonly INfcCardHandler _cardHandler;

        public MiFareClassicCard(INfcCardHandler cardHandler = null)
        {
            _cardHandler = cardHandler ?? new MiFareCardHandler();
        }

        public override string CardName => CARDNAME;

        public override INfcCardHandler Handler => _cardHandler;
    }
}
