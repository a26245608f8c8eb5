using System;
using System.IO;

namespace ZenroVex
{
    public partial class Form1
    {
        // Přihlášený uživatel (PopupDialog s filtrem "login")
        public string UserName;
        public string UserNick;
        /// <summary>
        /// Sloupec Rights uživatele: kódy zakázaných akcí (např. "P50,P60"). Prázdné = bez omezení.
        /// </summary>
        public string UserRestrictions;

        // Nastavení
        public bool TouchControll;                // dotykové ovládání: dialogy ukazují klávesnici
        public float SettingsScaleKeyboard = 1;   // zvětšení klávesnice v dialozích
        public bool ExNoEANEncoding;              // EAN se nepřevádí z kódů kláves horní řady

        /// <summary>
        /// True, když má uživatel kód zakázán; kódy v UserRestrictions odděluje cokoli kromě písmen a číslic.
        /// </summary>
        public bool UserAccessDenied(string code)
        {
            if (string.IsNullOrEmpty(this.UserRestrictions))
            {
                return false;
            }
            foreach (string r in this.UserRestrictions.Split(new[] { ',', ';', ' ', '|', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (string.Equals(r, code, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Přehraje zvuk "Keyboard" nebo "Error" (soubor rootPath + jméno + ".wav"), pokud nejsou zvuky vypnuté.
        /// Chybějící nebo vadný soubor se tiše přeskočí.
        /// </summary>
        public void PlaySound(string sound)
        {
            if (this.SettingsVypnoutZvuky)
            {
                return;
            }
            try
            {
                System.Media.SoundPlayer player = sound == "Keyboard" ? this.SoundKeyboard : sound == "Error" ? this.SoundError : null;
                if (player == null)
                {
                    string file = (this.rootPath ?? "") + sound + ".wav";
                    if (!File.Exists(file))
                    {
                        return;
                    }
                    player = new System.Media.SoundPlayer(file);
                    player.Load();
                    if (sound == "Keyboard") this.SoundKeyboard = player;
                    if (sound == "Error") this.SoundError = player;
                }
                player.Play();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// True, když pro datum platí sazby DPH 21, 15 a 10 %; od 1. 1. 2024 jsou sazby 21 a 12 %.
        /// </summary>
        public static bool DphDateForSazba15(DateTime datum)
        {
            return datum < new DateTime(2024, 1, 1);
        }
    }
}
