namespace Ber
{
	public class SzamfejtesNaptar
	{
		public string NaptarNev;
		public int MaxNapok;
		public string[] Napok = new string[31];

		public SzamfejtesNaptar(string Nev, int maxNapok)
		{
			NaptarNev = Nev;
			MaxNapok = maxNapok;
			// Every day starts as an empty string so that all 31 slots can be read without null
			// checks.
			for (int i = 0; i < 31; i++)
				Napok[i] = "";
		}

		public static readonly string Naptar = "Naptár";
		public static readonly string FizetettTavollet = "Fizetett távollét";
		public static readonly string NemFizetettTavollet = "Nem fizetett távollét";
	}
}
