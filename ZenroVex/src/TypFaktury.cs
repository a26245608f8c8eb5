/// <summary>
/// Three document kinds; Faktura is value zero and therefore the default.
/// </summary>
public enum TypFaktury
{
	Faktura,
	Dobropis,
	Proforma
}
