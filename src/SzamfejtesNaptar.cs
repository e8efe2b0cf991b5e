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

		/// <summary>Day types of a calendar day (NapTipus); absences use their TAVOK codes, 1003 an empty day.</summary>
		public enum NapTipusa { MunkaNap = 1000, Pihenonap = 1001, Szabadnap = 1002 }

		public static readonly string Naptar = "Naptár";
		public static readonly string FizetettTavollet = "Fizetett távollét";
		public static readonly string NemFizetettTavollet = "Nem fizetett távollét";
	}
}
