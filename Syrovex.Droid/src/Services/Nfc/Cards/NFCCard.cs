/*
 * Pairs a card type's name with the handler that recognises its tags.
 */
using Syrovex.Droid.Services.Nfc.CardHandlers;

namespace Syrovex.Droid.Services.Nfc.Cards
{
    internal abstract class NfcCard
    {
        public abstract string CardName { get; }
        public abstract INfcCardHandler Handler { get; }
    }
}
