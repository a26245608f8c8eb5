var eet = new EETHelper.EETCommander();
eet.SetTimeout(5);
eet.SetRepeat(1);
eet.CheckConnection(false);
string uuid, pkp, bkp, fik, odpoved, hlaseni; DateTime odeslano;
try {
    bool ok = eet.CreateAndSendTransaction(false, "", "certifikat.p12", "heslo", true, false, "CZ1212121218", "", 11, "POKL01", "2026-000123",
        DateTime.Now, 242m, false, 0m, true, 200m, 42m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, false,
        out uuid, out odeslano, out pkp, out bkp, out fik, out odpoved, out hlaseni);
    Console.WriteLine("odesláno: " + ok + ", FIK: " + fik + ", hlášení: " + hlaseni);
} catch (Exception ex) {
    Console.WriteLine("EET selhalo: " + ex.Message);
}
