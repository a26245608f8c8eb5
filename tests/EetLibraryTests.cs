/*
 * Checks the receipt client's pure helpers and the commander's send calls. The helpers run on an
 * instance built without its constructor, so every field keeps its default value. The send calls
 * get a loopback address, a missing or empty certificate and a test VAT ID, and both overloads
 * must throw NotSupportedException.
 */
using System;
using System.Runtime.Serialization;
using ConnectionModes;
using EETHelper;
using Xunit;

namespace Tests
{
    public class EetLibraryTests
    {
        // The client's constructor reads hidden strings, so the pure rules are checked on an instance made without it.
        private static ReceiptClient Client()
        {
            return (ReceiptClient)FormatterServices.GetUninitializedObject(typeof(ReceiptClient));
        }

        [Fact]
        public void RoundAmountRoundsToEvenAtTwoPlaces()
        {
            ReceiptClient client = Client();
            // Ties round to the even digit. 12.345 has an even 4 in the second place, so it stays
            // 12.34, while 12.355 goes up to the even 6.
            Assert.Equal(12.34m, client.RoundAmount(12.345m));
            Assert.Equal(12.36m, client.RoundAmount(12.355m));
            // The result must keep two places, so a whole 7 comes back as 7.00. Invariant culture
            // fixes the decimal point.
            Assert.Equal("7.00", client.RoundAmount(7m).ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void JoinTextPutsSeparatorsBetweenItemsOnly()
        {
            ReceiptClient client = Client();
            Assert.Equal("a,b,c", client.JoinText(new[] { "a", "b", "c" }, ","));
            Assert.Equal(string.Empty, client.JoinText(new string[0], ","));
            // A null array is not treated as empty, so callers must pass at least an empty array.
            Assert.Throws<NullReferenceException>(() => client.JoinText(null, ","));
        }

        [Fact]
        public void NullToEmptyAndNewMessageUuid()
        {
            ReceiptClient client = Client();
            Assert.Equal(string.Empty, client.NullToEmpty(null));
            Assert.Equal("x", client.NullToEmpty("x"));
            string first = client.NewMessageUuid();
            Assert.True(Guid.TryParse(first, out _));
            // Two calls must give different values, so each call makes a new UUID.
            Assert.NotEqual(first, client.NewMessageUuid());
        }

        [Fact]
        public void SendFailsPlainlyWithoutTheHiddenStrings()
        {
            EETCommander commander = new EETCommander();
            commander.SetTimeout(2);
            commander.CheckConnection(false);
            string uuid, pkp, bkp, fik, odpoved, hlaseni;
            DateTime odeslano;
            // Port 1 on loopback with a certificate file that does not exist. Both the path
            // overload and the byte overload below must throw NotSupportedException.
            Assert.Throws<NotSupportedException>(() => commander.CreateAndSendTransaction(false, "http://127.0.0.1:1/", "missing.p12", "heslo", true, false,
                "CZ1212121218", "", 1, "P1", "U1", DateTime.Now, 121m, false, 0m, true, 100m, 21m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, false,
                out uuid, out odeslano, out pkp, out bkp, out fik, out odpoved, out hlaseni));
            Assert.Throws<NotSupportedException>(() => commander.CreateAndSendTransactionByte(false, "", new byte[0], "heslo", true, false,
                "CZ1212121218", "", 1, "P1", "U1", DateTime.Now, 121m, false, 0m, true, 100m, 21m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, false,
                out uuid, out odeslano, out pkp, out bkp, out fik, out odpoved, out hlaseni));
        }
    }
}
