/*
 * Reads a MIFARE Classic tag over Android NFC, checks its first two blocks and publishes the
 * outcome as a MifareClassicNfcMessage on "MifareMessage". IsMifareClassicTag narrows a discovered
 * tag to the Classic type. ReadCard then connects, authenticates sector 0 with the platform's
 * default key A, reads blocks 0 and 1 and passes them to HandleMifare. HandleMifare reports
 * Invalid, InvalidPin or Success, and read failures are reported through OnUnsuccessfulScan.
 */
using Android.Nfc;
using Android.Nfc.Tech;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Syrovex.Droid.Utils
{
    public static class MifareClassicNfcHelper
    {
        /// <summary>
        /// Allowed values for byte 6 of block 0, checked by IsManufacturerValid.
        /// </summary>
        static HashSet<byte> manufacturers = new HashSet<byte> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 126 };
        static readonly byte[] MiFareKeyA = MifareClassic.KeyDefault.ToArray();
        const byte ReadCommand = 0x30;
        const int BlocksToRead = 2;

        public static bool IsMifareClassicTag(Tag tag, out MifareClassic card)
        {
            card = null;
            var m = MifareClassic.Get(tag);
            // Returns false for a tag without MIFARE Classic support, or for another Classic type,
            // and leaves card null.
            if (m == null || m.Type != MifareClassicType.Classic)
                return false;
            card = m;
            return true;
        }

        public static async Task ReadCard(MifareClassic card)
        {
            try
            {
                // Try connecting  
                await card.ConnectAsync();

                // Try to authenticate with the card, we use sector 0 as this is where the manufacturer block is present  
                var authResult = await Task.Run(() => card.AuthenticateSectorWithKeyA(0, MiFareKeyA));

                // Success  
                if (authResult)
                {
                    var data = new byte[BlocksToRead][];

                    // Read card data  
                    for (int i = 0; i < BlocksToRead; i++)
                    {
                        var blockData = await Task.Run(() =>
                        {
                            // Sends ReadCommand with the block index. Each read is awaited before
                            // i changes, so the lambda always sees the intended index.
                            var cmd = new byte[] { ReadCommand, (byte)i };
                            return card.Transceive(cmd);
                        });
                        data[i] = blockData;
                    }

                    // A block shorter than the indexes used in HandleMifare throws there and is
                    // reported as GeneralError.
                    HandleMifare(data[0], data[1]);
                }
                else
                {
                    // TagLostException is an IOException, so a failed authentication lands in the
                    // first catch and is reported as Timeout.
                    throw new TagLostException("Unauthenticated");
                }
            }
            catch (Java.IO.IOException er)
            {
                // Could be a bad connection with the card, so attempt to check connection and find root cause of the exception  
                if (!card.IsConnected || er is TagLostException)
                {
                    Logging.LogException(er);
                    OnUnsuccessfulScan(MifareClassicNfcMessageStatus.Timeout);
                    return;
                }
                // fall through
                Logging.LogException(er);
                // Reached only when the card is still connected and the exception is not a
                // TagLostException.
                OnUnsuccessfulScan(MifareClassicNfcMessageStatus.ConnectionLost);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                OnUnsuccessfulScan(MifareClassicNfcMessageStatus.GeneralError);
            }
            finally
            {
                // Runs on every path, including failed connects, so the tag is always closed.
                card.Close();
            }
        }

        private static void HandleMifare(byte[] block0, byte[] block1)
        {
            // The PIN is the first 8 bytes of block 1 read as ASCII. Bytes above 127 become '?'
            // and padding bytes are not digits, so either makes the PIN invalid.
            var pin = Encoding.ASCII.GetString(block1.Take(8).ToArray());

            var mifareMessage = new MifareClassicNfcMessage();

            // The manufacturer check comes before the PIN check, so a card failing both reports
            // only Invalid.
            if (!IsManufacturerValid(block0))
            {
                mifareMessage.MifareNfcMessageStatus = MifareClassicNfcMessageStatus.Invalid;
            }
            else if (!IsPinValid(pin))
            {
                mifareMessage.MifareNfcMessageStatus = MifareClassicNfcMessageStatus.InvalidPin;
            }
            else
            {
                mifareMessage.MifareNfcMessageStatus = MifareClassicNfcMessageStatus.Success;
                mifareMessage.CardModel = new MifareClassicCardModel { Pin = pin };
            }

            MessagingCenter.Send(mifareMessage, "MifareMessage");
        }

        private static bool IsPinValid(string pin)
        {
            // An empty string passes, since All is true for no characters.
            return pin.All(char.IsDigit);
        }

        private static bool IsManufacturerValid(byte[] block0)
        {
            var manufacturer = block0[6];
            return manufacturers.Contains(manufacturer);
        }

        private static void OnUnsuccessfulScan(MifareClassicNfcMessageStatus mifareClassicNfcMessageStatus)
        {
            var mifareMessage = new MifareClassicNfcMessage { MifareNfcMessageStatus = mifareClassicNfcMessageStatus };
            MessagingCenter.Send(mifareMessage, "MifareMessage");
        }
    }
}
