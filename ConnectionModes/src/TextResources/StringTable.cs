// The library's literal strings are hidden from the reader behind this class. They are not
// part of the source and are not recovered here: every slot fails plainly when it is called.
namespace TextResources
{
    /// <summary>
    /// Each TextSlot method returns no text: it passes its own number to Withheld, which throws
    /// NotSupportedException naming that slot, so any code path that calls a slot ends at that
    /// throw. EETService reaches two of them. It uses slot 98 as the operation name it hands to
    /// Invoke and InvokeAsync, and slot 99 as the host it compares in IsLocalAddress, so those
    /// calls throw before any SOAP request is built. The class is static and internal, keeps no
    /// state, and the slots may be called in any order.
    /// </summary>
    internal static class StringTable
    {
        /// <summary>
        /// Declared to return string so each slot can be a one-line return, yet it never returns
        /// normally; the slot number only goes into the exception message, so Withheld(98) throws
        /// with a message containing 98.
        /// </summary>
        private static string Withheld(int slot)
        {
            // Callers get NotSupportedException, never a string or null, so no caller can go on
            // with an empty value; a caller that catches only SoapException or WebException around
            // EETService calls will not catch this one.
            throw new System.NotSupportedException("Text slot " + slot + " of the EET library is hidden and not part of the source.");
        }

        /// <summary>
        /// Every slot follows this pattern: the number in the method name and the argument are the
        /// same, so the exception message identifies which slot was called; keep them matching when
        /// a slot is added.
        /// </summary>
        internal static string TextSlot00() { return Withheld(0); }
        internal static string TextSlot01() { return Withheld(1); }
        internal static string TextSlot02() { return Withheld(2); }
        internal static string TextSlot03() { return Withheld(3); }
        internal static string TextSlot04() { return Withheld(4); }
        internal static string TextSlot05() { return Withheld(5); }
        internal static string TextSlot06() { return Withheld(6); }
        internal static string TextSlot07() { return Withheld(7); }
        internal static string TextSlot08() { return Withheld(8); }
        internal static string TextSlot09() { return Withheld(9); }
        internal static string TextSlot10() { return Withheld(10); }
        internal static string TextSlot11() { return Withheld(11); }
        internal static string TextSlot12() { return Withheld(12); }
        internal static string TextSlot13() { return Withheld(13); }
        internal static string TextSlot14() { return Withheld(14); }
        internal static string TextSlot15() { return Withheld(15); }
        internal static string TextSlot16() { return Withheld(16); }
        internal static string TextSlot17() { return Withheld(17); }
        internal static string TextSlot18() { return Withheld(18); }
        internal static string TextSlot19() { return Withheld(19); }
        internal static string TextSlot20() { return Withheld(20); }
        internal static string TextSlot21() { return Withheld(21); }
        internal static string TextSlot22() { return Withheld(22); }
        internal static string TextSlot23() { return Withheld(23); }
        internal static string TextSlot24() { return Withheld(24); }
        internal static string TextSlot25() { return Withheld(25); }
        internal static string TextSlot26() { return Withheld(26); }
        internal static string TextSlot27() { return Withheld(27); }
        internal static string TextSlot28() { return Withheld(28); }
        internal static string TextSlot29() { return Withheld(29); }
        internal static string TextSlot30() { return Withheld(30); }
        internal static string TextSlot31() { return Withheld(31); }
        internal static string TextSlot32() { return Withheld(32); }
        internal static string TextSlot33() { return Withheld(33); }
        internal static string TextSlot34() { return Withheld(34); }
        internal static string TextSlot35() { return Withheld(35); }
        internal static string TextSlot36() { return Withheld(36); }
        internal static string TextSlot37() { return Withheld(37); }
        internal static string TextSlot38() { return Withheld(38); }
        internal static string TextSlot39() { return Withheld(39); }
        internal static string TextSlot40() { return Withheld(40); }
        internal static string TextSlot41() { return Withheld(41); }
        internal static string TextSlot42() { return Withheld(42); }
        internal static string TextSlot43() { return Withheld(43); }
        internal static string TextSlot44() { return Withheld(44); }
        internal static string TextSlot45() { return Withheld(45); }
        internal static string TextSlot46() { return Withheld(46); }
        internal static string TextSlot47() { return Withheld(47); }
        internal static string TextSlot48() { return Withheld(48); }
        internal static string TextSlot49() { return Withheld(49); }
        internal static string TextSlot50() { return Withheld(50); }
        internal static string TextSlot51() { return Withheld(51); }
        internal static string TextSlot52() { return Withheld(52); }
        internal static string TextSlot53() { return Withheld(53); }
        internal static string TextSlot54() { return Withheld(54); }
        internal static string TextSlot55() { return Withheld(55); }
        internal static string TextSlot56() { return Withheld(56); }
        internal static string TextSlot57() { return Withheld(57); }
        internal static string TextSlot58() { return Withheld(58); }
        internal static string TextSlot59() { return Withheld(59); }
        internal static string TextSlot60() { return Withheld(60); }
        internal static string TextSlot61() { return Withheld(61); }
        internal static string TextSlot62() { return Withheld(62); }
        internal static string TextSlot63() { return Withheld(63); }
        internal static string TextSlot64() { return Withheld(64); }
        internal static string TextSlot65() { return Withheld(65); }
        internal static string TextSlot66() { return Withheld(66); }
        internal static string TextSlot67() { return Withheld(67); }
        internal static string TextSlot68() { return Withheld(68); }
        internal static string TextSlot69() { return Withheld(69); }
        internal static string TextSlot70() { return Withheld(70); }
        internal static string TextSlot71() { return Withheld(71); }
        internal static string TextSlot72() { return Withheld(72); }
        internal static string TextSlot73() { return Withheld(73); }
        internal static string TextSlot74() { return Withheld(74); }
        internal static string TextSlot75() { return Withheld(75); }
        internal static string TextSlot76() { return Withheld(76); }
        internal static string TextSlot77() { return Withheld(77); }
        internal static string TextSlot78() { return Withheld(78); }
        internal static string TextSlot79() { return Withheld(79); }
        internal static string TextSlot80() { return Withheld(80); }
        internal static string TextSlot81() { return Withheld(81); }
        internal static string TextSlot82() { return Withheld(82); }
        internal static string TextSlot83() { return Withheld(83); }
        internal static string TextSlot84() { return Withheld(84); }
        internal static string TextSlot85() { return Withheld(85); }
        internal static string TextSlot86() { return Withheld(86); }
        internal static string TextSlot87() { return Withheld(87); }
        internal static string TextSlot88() { return Withheld(88); }
        internal static string TextSlot89() { return Withheld(89); }
        internal static string TextSlot90() { return Withheld(90); }
        internal static string TextSlot91() { return Withheld(91); }
        internal static string TextSlot92() { return Withheld(92); }
        internal static string TextSlot93() { return Withheld(93); }
        internal static string TextSlot94() { return Withheld(94); }
        internal static string TextSlot95() { return Withheld(95); }
        internal static string TextSlot96() { return Withheld(96); }
        internal static string TextSlot97() { return Withheld(97); }
        /// <summary>
        /// EETService.OdeslaniTrzby and both OdeslaniTrzbyAsync overloads call this for the method
        /// name given to Invoke and InvokeAsync. The throw happens while that argument list is
        /// being evaluated, so in the async path the completion callback is already created but no
        /// OdeslaniTrzbyCompleted event is raised.
        /// </summary>
        internal static string TextSlot98() { return Withheld(98); }
        /// <summary>
        /// EETService.IsLocalAddress reaches this only for a non-empty URL whose port is at least
        /// 1024, because both earlier checks short-circuit. Traced: an address on port 80 returns
        /// false without calling this slot, while one on port 8080 calls it and throws. The
        /// EETService constructor calls IsLocalAddress on the configured URL, so a configured port
        /// of 1024 or more makes construction throw as well.
        /// </summary>
        internal static string TextSlot99() { return Withheld(99); }
        /// <summary>
        /// Slot numbers continue past 99 without padding, TextSlot100 to TextSlot106, so names
        /// sorted as text do not follow the numeric order.
        /// </summary>
        internal static string TextSlot100() { return Withheld(100); }
        internal static string TextSlot101() { return Withheld(101); }
        internal static string TextSlot102() { return Withheld(102); }
        internal static string TextSlot103() { return Withheld(103); }
        internal static string TextSlot104() { return Withheld(104); }
        internal static string TextSlot105() { return Withheld(105); }
        /// <summary>
        /// TextSlot106 is the highest slot; a call to a slot number above it has no method and
        /// fails at compile time rather than at run time.
        /// </summary>
        internal static string TextSlot106() { return Withheld(106); }
    }
}
