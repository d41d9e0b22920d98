/*
 * Feeds a whole batch report from each of two coin-counter models to that model's parser and
 * checks the three labels and the coin and bill totals it writes into the message, after checking
 * that IsValid refuses the report cut short and accepts it whole.
 */
using System.IO.Ports;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Xunit;

namespace Core.Tests
{
    /// <summary>The coin counters' batch reports, as the listener hands them to their parsers.</summary>
    public class CoinCounterTests
    {
        static CoinCounterMessage Parse(ICoinCounter counter, string report)
        {
            var message = new CoinCounterMessage { RawMessage = report };
            string lastId = string.Empty;
            SerialPort port = null;
            // The message starts with only its raw report set, and the parser fills it in through
            // the reference.
            counter.Parse(report, ref message, ref lastId, ref port, false);
            return message;
        }

        [Fact]
        public void JetsortBatchGivesItsLabelsAndAmountsInCents()
        {
            // Totals arrive in cents, so 1250 should read as 12.50 and 2000 as 20.
            const string report = "BATCH 12\r\nA: 1\r\nB: 7-12\r\nC: R5\r\nCT:\r\n1250\r\nRT:\r\n2000\r\nGT:\r\n3250\r\n\u0003";
            Assert.False(JetsortCoinCounter.IsValid("BATCH 12\r\nA: 1\r\n"));
            Assert.True(JetsortCoinCounter.IsValid(report));

            var message = Parse(new JetsortCoinCounter(), report);

            Assert.Equal(new[] { "1", "07-12", "R5" }, new[] { message.LabelA, message.LabelB, message.LabelC });
            Assert.Equal(12.50m, message.Coins);
            Assert.Equal(20m, message.Bills);
        }

        [Fact]
        public void DeLaRueBatchGivesItsLabelsAndTotals()
        {
            const string report = "BATCH ACCEPT\rBATCH 0042\rSUB TOTAL T9\rGRAND TOTAL R3\rTOTAL COIN 12.50\rTOTAL CURR 20.00\r\r\r\r\r";
            Assert.False(DeLaRueCoinCounter.IsValid("BATCH ACCEPT\rBATCH 0042\r"));
            Assert.True(DeLaRueCoinCounter.IsValid(report));

            var message = Parse(new DeLaRueCoinCounter(), report);

            // Label C takes the batch number with its leading zeros kept, while A and B take the
            // SUB TOTAL and GRAND TOTAL codes.
            Assert.Equal(new[] { "T9", "R3", "0042" }, new[] { message.LabelA, message.LabelB, message.LabelC });
            Assert.Equal(12.50m, message.Coins);
            Assert.Equal(20m, message.Bills);
        }
    }
}
